using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart8()
        {
            this.Detail20.Name = "Detail20";
            this.xrTable40.Dpi = 100F;
            this.xrTable40.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(43.75032F, 0F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow40});
            this.xrTable40.SizeF = new System.Drawing.SizeF(804F, 25F);
            this.xrTable40.StylePriority.UseFont = false;
            this.xrTable40.StylePriority.UseTextAlignment = false;
            this.xrTable40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow40
            // 
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrRGP_Description,
                        this.xrRGP_Steel,
                        this.xrRGP_SteelReinfN,
                        this.xrRGP_SteelReinf3N,
                        this.xrRGP_CompositeN,
                        this.xrRGP_Composite3N});
            this.xrTableRow40.Dpi = 100F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1;
            // 
            // xrRGP_Description
            // 
            this.xrRGP_Description.Dpi = 100F;
            this.xrRGP_Description.Name = "xrRGP_Description";
            this.xrRGP_Description.Text = "---";
            this.xrRGP_Description.Weight = 0.69185283416274915D;
            // 
            // xrRGP_Steel
            // 
            this.xrRGP_Steel.Dpi = 100F;
            this.xrRGP_Steel.Name = "xrRGP_Steel";
            this.xrRGP_Steel.Text = "---";
            this.xrRGP_Steel.Weight = 0.45895541807323004D;
            this.xrRGP_Steel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // xrRGP_SteelReinfN
            // 
            this.xrRGP_SteelReinfN.Dpi = 100F;
            this.xrRGP_SteelReinfN.Name = "xrRGP_SteelReinfN";
            this.xrRGP_SteelReinfN.Text = "---";
            this.xrRGP_SteelReinfN.Weight = 0.46237534297473440D;
            this.xrRGP_SteelReinfN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // xrRGP_SteelReinf3N
            // 
            this.xrRGP_SteelReinf3N.Dpi = 100F;
            this.xrRGP_SteelReinf3N.Name = "xrRGP_SteelReinf3N";
            this.xrRGP_SteelReinf3N.Text = "---";
            this.xrRGP_SteelReinf3N.Weight = 0.46237605467198551D;
            // 
            // xrRGP_CompositeN
            // 
            this.xrRGP_CompositeN.Dpi = 100F;
            this.xrRGP_CompositeN.Name = "xrRGP_CompositeN";
            this.xrRGP_CompositeN.Text = "---";
            this.xrRGP_CompositeN.Weight = 0.46175896655476795D;
            this.xrRGP_CompositeN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // xrRGP_Composite3N
            // 
            this.xrRGP_Composite3N.Dpi = 100F;
            this.xrRGP_Composite3N.Name = "xrRGP_Composite3N";
            this.xrRGP_Composite3N.Text = "---";
            this.xrRGP_Composite3N.Weight = 0.46268138356253310D;
            this.xrRGP_Composite3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // GroupHeader23
            // 
            this.GroupHeader23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable39});
            this.GroupHeader23.Dpi = 100F;
            this.GroupHeader23.HeightF = 25F;
            this.GroupHeader23.Name = "GroupHeader23";
            this.GroupHeader23.RepeatEveryPage = true;
            // 
            // xrTable39
            // 
            this.xrTable39.Dpi = 100F;
            this.xrTable39.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(43.75032F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow39});
            this.xrTable39.SizeF = new System.Drawing.SizeF(804.0001F, 25F);
            this.xrTable39.StylePriority.UseFont = false;
            this.xrTable39.StylePriority.UseTextAlignment = false;
            this.xrTable39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell65,
                        this.xrTableCell66,
                        this.xrTableCell67,
                        this.xrTableCell295,
                        this.xrTableCell68,
                        this.xrTableCell69});
            this.xrTableRow39.Dpi = 100F;
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Dpi = 100F;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Text = "Description";
            this.xrTableCell65.Weight = 0.8457723050962089D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Dpi = 100F;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Text = "Steel Only";
            this.xrTableCell66.Weight = 0.5610609742166365D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Dpi = 100F;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Text = "Steel and Rebar N";
            this.xrTableCell67.Weight = 0.5652420540951419D;
            // 
            // xrTableCell295
            // 
            this.xrTableCell295.Dpi = 100F;
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.Text = "Steel and Rebar 3N";
            this.xrTableCell295.Weight = 0.56067292721536323D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Dpi = 100F;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "Composite N";
            this.xrTableCell68.Weight = 0.56905821953427045D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Dpi = 100F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Text = "Composite 3N";
            this.xrTableCell69.Weight = 0.56561616292524432D;
            // 
            // GroupHeader25
            // 
            this.GroupHeader25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable38});
            this.GroupHeader25.Dpi = 100F;
            this.GroupHeader25.HeightF = 40F;
            this.GroupHeader25.Level = 1;
            this.GroupHeader25.Name = "GroupHeader25";
            // 
            // xrTable38
            // 
            this.xrTable38.Dpi = 100F;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow38});
            this.xrTable38.SizeF = new System.Drawing.SizeF(958.9996F, 40F);
            // 
            // xrTableRow38
            // 
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell50,
                        this.xrTableCell51,
                        this.xrTableCell64});
            this.xrTableRow38.Dpi = 100F;
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Bookmark = "Right girder properties";
            this.xrTableCell50.Dpi = 100F;
            this.xrTableCell50.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell50.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseFont = false;
            this.xrTableCell50.StylePriority.UseForeColor = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "Right Girder Properties";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell50.Weight = 6.2864777646423935D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Dpi = 100F;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Weight = 2.4668590179633796D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Dpi = 100F;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Weight = 5.686663217394226D;
            // 
            // SpliceGeneralReport
            // 
            this.SpliceGeneralReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.ReportHeader1});
            this.SpliceGeneralReport.Dpi = 100F;
            this.SpliceGeneralReport.Level = 0;
            this.SpliceGeneralReport.Name = "SpliceGeneralReport";
            this.SpliceGeneralReport.Visible = false;
            this.SpliceGeneralReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SpliceGeneralReport_BeforePrint);
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable18});
            this.Detail7.Dpi = 100F;
            this.Detail7.HeightF = 25F;
            this.Detail7.Name = "Detail7";
            // 
            // xrTable18
            // 
            this.xrTable18.Dpi = 100F;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow18});
            this.xrTable18.SizeF = new System.Drawing.SizeF(961.4993F, 25F);
            this.xrTable18.StylePriority.UseTextAlignment = false;
            this.xrTable18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrSGP_Line,
                        this.xrTableCell72});
            this.xrTableRow18.Dpi = 100F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1;
            // 
            // xrSGP_Line
            // 
            this.xrSGP_Line.Dpi = 100F;
            this.xrSGP_Line.Name = "xrSGP_Line";
            this.xrSGP_Line.Text = "---";
            this.xrSGP_Line.Weight = 2.9687174457951800D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Dpi = 100F;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Weight = 0.031282554204819406D;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable10});
            this.ReportHeader1.Dpi = 100F;
            this.ReportHeader1.HeightF = 43.75F;
            this.ReportHeader1.Name = "ReportHeader1";
            this.ReportHeader1.Visible = false;
            // 
            // xrTable10
            // 
            this.xrTable10.Dpi = 100F;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 10F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow10});
            this.xrTable10.SizeF = new System.Drawing.SizeF(948.9993F, 25F);
            this.xrTable10.StylePriority.UseTextAlignment = false;
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell12,
                        this.xrTableCell21,
                        this.xrTableCell22,
                        this.xrTableCell19,
                        this.xrTableCell26,
                        this.xrTableCell20});
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Field splice at";
            this.xrTableCell12.Weight = 0.28451021403868856D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "20.00 ft";
            this.xrTableCell21.Weight = 0.15318751525880093D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "on";
            this.xrTableCell22.Weight = 0.080742812895780173D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "Member01";
            this.xrTableCell19.Weight = 0.23669939049692824D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "-";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell26.Weight = 0.049001251189511151D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Group01";
            this.xrTableCell20.Weight = 2.1958588161202908D;
            // 
            // SpliceDesignParametersReport
            // 
            this.SpliceDesignParametersReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail24,
            this.GroupHeader20});
            this.SpliceDesignParametersReport.Dpi = 100F;
            this.SpliceDesignParametersReport.Level = 1;
            this.SpliceDesignParametersReport.Name = "SpliceDesignParametersReport";
            this.SpliceDesignParametersReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SpliceDesignParametersReport_BeforePrint);
            // 
            // Detail24
            // 
            this.Detail24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable19});
            this.Detail24.Dpi = 100F;
            this.Detail24.HeightF = 25F;
            this.Detail24.Name = "Detail24";
            // 
            // xrTable19
            // 
            this.xrTable19.Dpi = 100F;
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow19});
            this.xrTable19.SizeF = new System.Drawing.SizeF(948.9993F, 25F);
            this.xrTable19.StylePriority.UseTextAlignment = false;
            this.xrTable19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrSDP_LineLeft,
                        this.xrSDP_LineRight});
            this.xrTableRow19.Dpi = 100F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1;
            // 
            // xrSDP_LineLeft
            // 
            this.xrSDP_LineLeft.Dpi = 100F;
            this.xrSDP_LineLeft.Name = "xrSDP_LineLeft";
            this.xrSDP_LineLeft.StylePriority.UseTextAlignment = false;
            this.xrSDP_LineLeft.Text = "---";
            this.xrSDP_LineLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrSDP_LineLeft.Weight = 1.1171022783659703D;
            // 
            // xrSDP_LineRight
            // 
            this.xrSDP_LineRight.Dpi = 100F;
            this.xrSDP_LineRight.Name = "xrSDP_LineRight";
            this.xrSDP_LineRight.Text = "---";
            this.xrSDP_LineRight.Weight = 1.8828977216340297D;
            // 
            // GroupHeader20
            // 
            this.GroupHeader20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable41});
            this.GroupHeader20.Dpi = 100F;
            this.GroupHeader20.HeightF = 30F;
            this.GroupHeader20.Name = "GroupHeader20";
            // 
            // xrTable41
            // 
            this.xrTable41.Dpi = 100F;
            this.xrTable41.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable41.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTable41.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable41.Name = "xrTable41";
            this.xrTable41.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow41});
            this.xrTable41.SizeF = new System.Drawing.SizeF(961.4993F, 30F);
            this.xrTable41.StylePriority.UseFont = false;
            this.xrTable41.StylePriority.UseForeColor = false;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell75});
            this.xrTableRow41.Dpi = 100F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Bookmark = "Design Parameters";
            this.xrTableCell75.Dpi = 100F;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StylePriority.UseTextAlignment = false;
            this.xrTableCell75.Text = "Design Parameters:";
            this.xrTableCell75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell75.Weight = 3;
            // 
            // SpliceGirderDataReport
            // 
            this.SpliceGirderDataReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.GroupHeader17});
            this.SpliceGirderDataReport.Dpi = 100F;
            this.SpliceGirderDataReport.Level = 2;
            this.SpliceGirderDataReport.Name = "SpliceGirderDataReport";
            this.SpliceGirderDataReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SpliceGirderDataReport_BeforePrint);
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable46});
            this.Detail9.Dpi = 100F;
            this.Detail9.HeightF = 25F;
            this.Detail9.Name = "Detail9";
            // 
            // xrTable46
            // 
            this.xrTable46.Dpi = 100F;
            this.xrTable46.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable46.Name = "xrTable46";
            this.xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow46});
            this.xrTable46.SizeF = new System.Drawing.SizeF(948.9993F, 25F);
            this.xrTable46.StylePriority.UseTextAlignment = false;
            this.xrTable46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrSGD_LineLeft,
                        this.xrSGD_LineRight});
            this.xrTableRow46.Dpi = 100F;
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1;
            // 
            // xrSGD_LineLeft
            // 
            this.xrSGD_LineLeft.Dpi = 100F;
            this.xrSGD_LineLeft.Name = "xrSGD_LineLeft";
            this.xrSGD_LineLeft.StylePriority.UseTextAlignment = false;
            this.xrSGD_LineLeft.Text = "---";
            this.xrSGD_LineLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrSGD_LineLeft.Weight = 1.5015816831666557D;
            // 
            // xrSGD_LineRight
            // 
            this.xrSGD_LineRight.Dpi = 100F;
            this.xrSGD_LineRight.Name = "xrSGD_LineRight";
            this.xrSGD_LineRight.Text = "---";
            this.xrSGD_LineRight.Weight = 1.4984183168333443D;
            // 
            // GroupHeader17
            // 
            this.GroupHeader17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable45});
            this.GroupHeader17.Dpi = 100F;
            this.GroupHeader17.HeightF = 30F;
            this.GroupHeader17.Name = "GroupHeader17";
            // 
            // xrTable45
            // 
            this.xrTable45.Dpi = 100F;
            this.xrTable45.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable45.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable45.Name = "xrTable45";
            this.xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow45});
            this.xrTable45.SizeF = new System.Drawing.SizeF(961.4993F, 30F);
            this.xrTable45.StylePriority.UseFont = false;
            this.xrTable45.StylePriority.UseForeColor = false;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell73});
            this.xrTableRow45.Dpi = 100F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Bookmark = "Girder Data";
            this.xrTableCell73.BookmarkParent = this.xrTableCell75;
            this.xrTableCell73.Dpi = 100F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = "Girder Data:";
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell73.Weight = 3;
            // 
            // SpliceSlabDataReport
            // 
            this.SpliceSlabDataReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail25,
            this.GroupHeader28});
            this.SpliceSlabDataReport.Dpi = 100F;
            this.SpliceSlabDataReport.Level = 3;
            this.SpliceSlabDataReport.Name = "SpliceSlabDataReport";
            this.SpliceSlabDataReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SpliceSlabDataReport_BeforePrint);
            // 
            // Detail25
            // 
            this.Detail25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable49});
            this.Detail25.Dpi = 100F;
            this.Detail25.HeightF = 25F;
            this.Detail25.Name = "Detail25";
            // 
            // xrTable49
            // 
            this.xrTable49.Dpi = 100F;
            this.xrTable49.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable49.Name = "xrTable49";
            this.xrTable49.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow49});
            this.xrTable49.SizeF = new System.Drawing.SizeF(948.9993F, 25F);
            this.xrTable49.StylePriority.UseTextAlignment = false;
            this.xrTable49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrSSD_Line});
            this.xrTableRow49.Dpi = 100F;
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1;
            // 
            // xrSSD_Line
            // 
            this.xrSSD_Line.Dpi = 100F;
            this.xrSSD_Line.Name = "xrSSD_Line";
            this.xrSSD_Line.StylePriority.UseTextAlignment = false;
            this.xrSSD_Line.Text = "---";
            this.xrSSD_Line.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrSSD_Line.Weight = 3;
            // 
            // GroupHeader28
            // 
            this.GroupHeader28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable47});
            this.GroupHeader28.Dpi = 100F;
            this.GroupHeader28.HeightF = 30F;
            this.GroupHeader28.Name = "GroupHeader28";
            // 
            // xrTable47
            // 
            this.xrTable47.Dpi = 100F;
            this.xrTable47.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable47.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTable47.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable47.Name = "xrTable47";
            this.xrTable47.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow47});
            this.xrTable47.SizeF = new System.Drawing.SizeF(961.4993F, 30F);
            this.xrTable47.StylePriority.UseFont = false;
            this.xrTable47.StylePriority.UseForeColor = false;
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell74});
            this.xrTableRow47.Dpi = 100F;
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Bookmark = "Slab Data";
            this.xrTableCell74.BookmarkParent = this.xrTableCell75;
            this.xrTableCell74.Dpi = 100F;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseTextAlignment = false;
            this.xrTableCell74.Text = "Slab Data:";
            this.xrTableCell74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell74.Weight = 3;
            // 
            // SpliceSpliceDataReport
            // 
            this.SpliceSpliceDataReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail26,
            this.GroupHeader29});
            this.SpliceSpliceDataReport.Dpi = 100F;
            this.SpliceSpliceDataReport.Level = 4;
            this.SpliceSpliceDataReport.Name = "SpliceSpliceDataReport";
            this.SpliceSpliceDataReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SpliceSpliceDataReport_BeforePrint);
            // 
            // Detail26
            // 
            this.Detail26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable50});
            this.Detail26.Dpi = 100F;
            this.Detail26.HeightF = 25F;
            this.Detail26.Name = "Detail26";
            // 
            // xrTable50
            // 
            this.xrTable50.Dpi = 100F;
            this.xrTable50.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable50.Name = "xrTable50";
            this.xrTable50.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow50});
            this.xrTable50.SizeF = new System.Drawing.SizeF(948.9993F, 25F);
            this.xrTable50.StylePriority.UseTextAlignment = false;
            this.xrTable50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrSSD_LineLeft,
                        this.xrSSD_LineRight});
            this.xrTableRow50.Dpi = 100F;
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1;
            // 
            // xrSSD_LineLeft
            // 
            this.xrSSD_LineLeft.Dpi = 100F;
            this.xrSSD_LineLeft.Name = "xrSSD_LineLeft";
            this.xrSSD_LineLeft.StylePriority.UseTextAlignment = false;
            this.xrSSD_LineLeft.Text = "---";
            this.xrSSD_LineLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrSSD_LineLeft.Weight = 1.5015816831666557D;
            // 
            // xrSSD_LineRight
            // 
            this.xrSSD_LineRight.Dpi = 100F;
            this.xrSSD_LineRight.Name = "xrSSD_LineRight";
            this.xrSSD_LineRight.Text = "---";
            this.xrSSD_LineRight.Weight = 1.4984183168333443D;
            // 
            // GroupHeader29
            // 
            this.GroupHeader29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable48});
            this.GroupHeader29.Dpi = 100F;
            this.GroupHeader29.HeightF = 30F;
            this.GroupHeader29.Name = "GroupHeader29";
            // 
            // xrTable48
            // 
            this.xrTable48.Dpi = 100F;
            this.xrTable48.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable48.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTable48.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable48.Name = "xrTable48";
            this.xrTable48.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow48});
            this.xrTable48.SizeF = new System.Drawing.SizeF(961.4993F, 30F);
            this.xrTable48.StylePriority.UseFont = false;
            this.xrTable48.StylePriority.UseForeColor = false;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell76});
            this.xrTableRow48.Dpi = 100F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Bookmark = "Flange Splice Data";
            this.xrTableCell76.BookmarkParent = this.xrTableCell75;
            this.xrTableCell76.Dpi = 100F;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "Flange Splice Data:";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell76.Weight = 3;
            // 
            // GirderFlangeDesignReport
            // 
            this.GirderFlangeDesignReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail28,
            this.ControllingFlangeReport,
            this.ReportHeader2,
            this.NoncontrollingFlangeReport});
            this.GirderFlangeDesignReport.Dpi = 100F;
            this.GirderFlangeDesignReport.Expanded = false;
            this.GirderFlangeDesignReport.Level = 9;
            this.GirderFlangeDesignReport.Name = "GirderFlangeDesignReport";
            this.GirderFlangeDesignReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GirderFlangeDesignReport_BeforePrint);
            // 
            // Detail28
            // 
            this.Detail28.Dpi = 100F;
            this.Detail28.Expanded = false;
            this.Detail28.HeightF = 0F;
            this.Detail28.Name = "Detail28";
            // 
            // ControllingFlangeReport
            // 
            this.ControllingFlangeReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail29,
            this.GroupHeader30});
            this.ControllingFlangeReport.Dpi = 100F;
            this.ControllingFlangeReport.Level = 0;
            this.ControllingFlangeReport.Name = "ControllingFlangeReport";
            this.ControllingFlangeReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ControllingFlangeReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ControllingFlangeReport_BeforePrint);
            // 
            // Detail29
            // 
            this.Detail29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable54});
            this.Detail29.Dpi = 100F;
            this.Detail29.HeightF = 25F;
            this.Detail29.Name = "Detail29";
            // 
            // xrTable54
            // 
            this.xrTable54.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable54.Dpi = 100F;
            this.xrTable54.LocationFloat = new DevExpress.Utils.PointFloat(27.00001F, 0F);
            this.xrTable54.Name = "xrTable54";
            this.xrTable54.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow57});
            this.xrTable54.SizeF = new System.Drawing.SizeF(931.9985F, 25F);
            this.xrTable54.StylePriority.UseBorders = false;
            this.xrTable54.StylePriority.UseTextAlignment = false;
            this.xrTable54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrGFDC_Description,
                        this.xrGFDC_Side,
                        this.xrGFDC_Flange,
                        this.xrGFDC_Fcf_actual,
                        this.xrGFDC_Rh,
                        this.xrGFDC_Alpha,
                        this.xrGFDC_Fcf_control,
                        this.xrGFDC_Area,
                        this.xrGFDC_Pcf,
                        this.xrGFDC_Pcf_outer,
                        this.xrGFDC_Pcf_inner,
                        this.xrGFDC_MLat});
            this.xrTableRow57.Dpi = 100F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1;
            // 
            // xrGFDC_Description
            // 
            this.xrGFDC_Description.Dpi = 100F;
            this.xrGFDC_Description.Name = "xrGFDC_Description";
            this.xrGFDC_Description.StylePriority.UseTextAlignment = false;
            this.xrGFDC_Description.Text = "---";
            this.xrGFDC_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGFDC_Description.Weight = 0.48545392181767717D;
            // 
            // xrGFDC_Side
            // 
            this.xrGFDC_Side.Dpi = 100F;
            this.xrGFDC_Side.Name = "xrGFDC_Side";
            this.xrGFDC_Side.StylePriority.UseTextAlignment = false;
            this.xrGFDC_Side.Text = "---";
            this.xrGFDC_Side.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGFDC_Side.Weight = 0.22825975658333764D;
            // 
            // xrGFDC_Flange
            // 
            this.xrGFDC_Flange.Dpi = 100F;
            this.xrGFDC_Flange.Name = "xrGFDC_Flange";
            this.xrGFDC_Flange.StylePriority.UseTextAlignment = false;
            this.xrGFDC_Flange.Text = "---";
            this.xrGFDC_Flange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGFDC_Flange.Weight = 0.22825978963298688D;
            // 
            // xrGFDC_Fcf_actual
            // 
            this.xrGFDC_Fcf_actual.Dpi = 100F;
            this.xrGFDC_Fcf_actual.Name = "xrGFDC_Fcf_actual";
            this.xrGFDC_Fcf_actual.Text = "---";
            this.xrGFDC_Fcf_actual.Weight = 0.2282599944172209D;
            this.xrGFDC_Fcf_actual.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_Rh
            // 
            this.xrGFDC_Rh.Dpi = 100F;
            this.xrGFDC_Rh.Name = "xrGFDC_Rh";
            this.xrGFDC_Rh.Text = "---";
            this.xrGFDC_Rh.Weight = 0.2282593076347057D;
            this.xrGFDC_Rh.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_Alpha
            // 
            this.xrGFDC_Alpha.Dpi = 100F;
            this.xrGFDC_Alpha.Name = "xrGFDC_Alpha";
            this.xrGFDC_Alpha.Text = "---";
            this.xrGFDC_Alpha.Weight = 0.22825989630543264D;
            this.xrGFDC_Alpha.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_Fcf_control
            // 
            this.xrGFDC_Fcf_control.Dpi = 100F;
            this.xrGFDC_Fcf_control.Name = "xrGFDC_Fcf_control";
            this.xrGFDC_Fcf_control.Text = "---";
            this.xrGFDC_Fcf_control.Weight = 0.228259994417221D;
            this.xrGFDC_Fcf_control.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_Area
            // 
            this.xrGFDC_Area.Dpi = 100F;
            this.xrGFDC_Area.Name = "xrGFDC_Area";
            this.xrGFDC_Area.Text = "---";
            this.xrGFDC_Area.Weight = 0.22825999441722097D;
            this.xrGFDC_Area.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_Pcf
            // 
            this.xrGFDC_Pcf.Dpi = 100F;
            this.xrGFDC_Pcf.Name = "xrGFDC_Pcf";
            this.xrGFDC_Pcf.Text = "---";
            this.xrGFDC_Pcf.Weight = 0.22825942659545181D;
            this.xrGFDC_Pcf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_Pcf_outer
            // 
            this.xrGFDC_Pcf_outer.Dpi = 100F;
            this.xrGFDC_Pcf_outer.Name = "xrGFDC_Pcf_outer";
            this.xrGFDC_Pcf_outer.Text = "---";
            this.xrGFDC_Pcf_outer.Weight = 0.22826022322210718D;
            this.xrGFDC_Pcf_outer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_Pcf_inner
            // 
            this.xrGFDC_Pcf_inner.Dpi = 100F;
            this.xrGFDC_Pcf_inner.Name = "xrGFDC_Pcf_inner";
            this.xrGFDC_Pcf_inner.Text = "---";
            this.xrGFDC_Pcf_inner.Weight = 0.22826020383810558D;
            this.xrGFDC_Pcf_inner.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDC_MLat
            // 
            this.xrGFDC_MLat.Dpi = 100F;
            this.xrGFDC_MLat.Name = "xrGFDC_MLat";
            this.xrGFDC_MLat.Text = "---";
            this.xrGFDC_MLat.Weight = 0.22825461050919313D;
            this.xrGFDC_MLat.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // GroupHeader30
            // 
            this.GroupHeader30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable55,
                        this.xrTable53});
            this.GroupHeader30.Dpi = 100F;
            this.GroupHeader30.HeightF = 75F;
            this.GroupHeader30.Name = "GroupHeader30";
            this.GroupHeader30.RepeatEveryPage = true;
            // 
            // xrTable55
            // 
            this.xrTable55.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable55.Dpi = 100F;
            this.xrTable55.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable55.LocationFloat = new DevExpress.Utils.PointFloat(27F, 0F);
            this.xrTable55.Name = "xrTable55";
            this.xrTable55.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow56});
            this.xrTable55.SizeF = new System.Drawing.SizeF(151F, 75F);
            this.xrTable55.StylePriority.UseBorders = false;
            this.xrTable55.StylePriority.UseFont = false;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell121});
            this.xrTableRow56.Dpi = 100F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1;
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.Dpi = 100F;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.StylePriority.UseFont = false;
            this.xrTableCell121.StylePriority.UseTextAlignment = false;
            this.xrTableCell121.Text = "Load description";
            this.xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell121.Weight = 3.0008290541323226D;
            // 
            // xrTable53
            // 
            this.xrTable53.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable53.Dpi = 100F;
            this.xrTable53.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable53.LocationFloat = new DevExpress.Utils.PointFloat(178F, 0F);
            this.xrTable53.Name = "xrTable53";
            this.xrTable53.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow53,
                        this.xrTableRow54,
                        this.xrTableRow55});
            this.xrTable53.SizeF = new System.Drawing.SizeF(780.9985F, 75F);
            this.xrTable53.StylePriority.UseBorders = false;
            this.xrTable53.StylePriority.UseFont = false;
            this.xrTable53.StylePriority.UseTextAlignment = false;
            this.xrTable53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell81});
            this.xrTableRow53.Dpi = 100F;
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Dpi = 100F;
            this.xrTableCell81.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StylePriority.UseFont = false;
            this.xrTableCell81.Text = "Controlling Flange Data";
            this.xrTableCell81.Weight = 3;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell117,
                        this.xrTableCell118,
                        this.xrTableCell119,
                        this.xrTableCell116,
                        this.xrTableCell120,
                        this.xrTableCell122,
                        this.xrTableCell82,
                        this.xrTableCell123,
                        this.xrTableCell125,
                        this.xrTableCell127,
                        this.xrTableCell129});
            this.xrTableRow54.Dpi = 100F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1;
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell117.Dpi = 100F;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.StylePriority.UseBorders = false;
            this.xrTableCell117.StylePriority.UseTextAlignment = false;
            this.xrTableCell117.Text = "Side";
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell117.Weight = 0.2727277367468526D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell118.Dpi = 100F;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StylePriority.UseBorders = false;
            this.xrTableCell118.StylePriority.UseTextAlignment = false;
            this.xrTableCell118.Text = "Flange";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell118.Weight = 0.27272786696018286D;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.Dpi = 100F;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Text = "fcf";
            this.xrTableCell119.Weight = 0.2727280389373124D;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell116.Dpi = 100F;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StylePriority.UseBorders = false;
            this.xrTableCell116.StylePriority.UseTextAlignment = false;
            this.xrTableCell116.Text = "Rh";
            this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell116.Weight = 0.27272746630159544D;
            // 
            // xrTableCell120
            // 
            this.xrTableCell120.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell120.Dpi = 100F;
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.StylePriority.UseBorders = false;
            this.xrTableCell120.StylePriority.UseTextAlignment = false;
            this.xrTableCell120.Text = "Alpha";
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell120.Weight = 0.2727276769398062D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Dpi = 100F;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Text = "Fcf";
            this.xrTableCell122.Weight = 0.27272781260887907D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Dpi = 100F;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Text = "Area";
            this.xrTableCell82.Weight = 0.2727282884530423D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.Dpi = 100F;
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Text = "Pcf";
            this.xrTableCell123.Weight = 0.27272736610181636D;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.Dpi = 100F;
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Text = "Pcf outer";
            this.xrTableCell125.Weight = 0.2727280812564632D;
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.Dpi = 100F;
            this.xrTableCell127.Name = "xrTableCell127";
        }
    }
}
