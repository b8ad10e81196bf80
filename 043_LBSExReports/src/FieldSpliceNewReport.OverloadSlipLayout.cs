namespace LBSExReports {
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport {

        private void InitializeComponentPart9() {
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.Text = "Pcf inner";
            this.xrTableCell127.Weight = 0.2727277634780506;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.Dpi = 100F;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Text = "Lat mom";
            this.xrTableCell129.Weight = 0.2727219022159991;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell130,
            this.xrTableCell131,
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell137,
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell140});
            this.xrTableRow55.Dpi = 100F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1;
            // 
            // xrTableCell130
            // 
            this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell130.Dpi = 100F;
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.StylePriority.UseBorders = false;
            this.xrTableCell130.Weight = 0.2727277367468525;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell131.Dpi = 100F;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StylePriority.UseBorders = false;
            this.xrTableCell131.Weight = 0.27272786696018286;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.Dpi = 100F;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Text = "(ksi)";
            this.xrTableCell132.Weight = 0.2727278044868303;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell133.Dpi = 100F;
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StylePriority.UseBorders = false;
            this.xrTableCell133.Weight = 0.2727274663015954;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell134.Dpi = 100F;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseBorders = false;
            this.xrTableCell134.Weight = 0.2727279113902884;
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.Dpi = 100F;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Text = "(ksi)";
            this.xrTableCell135.Weight = 0.27272781260887907;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.Dpi = 100F;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Text = "(sq-in)";
            this.xrTableCell136.Weight = 0.2727280540025603;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.Dpi = 100F;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Text = "(kips)";
            this.xrTableCell137.Weight = 0.2727283039037448;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.Dpi = 100F;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.Text = "(kips)";
            this.xrTableCell138.Weight = 0.27272714345453486;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.Dpi = 100F;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Text = "(kips)";
            this.xrTableCell139.Weight = 0.27272799792853264;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.Dpi = 100F;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Text = "(k-ft)";
            this.xrTableCell140.Weight = 0.2727219022159991;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable52});
            this.ReportHeader2.Dpi = 100F;
            this.ReportHeader2.HeightF = 40F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrTable52
            // 
            this.xrTable52.Dpi = 100F;
            this.xrTable52.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable52.Name = "xrTable52";
            this.xrTable52.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow52});
            this.xrTable52.SizeF = new System.Drawing.SizeF(959F, 40F);
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell77,
            this.xrTableCell79,
            this.xrTableCell80});
            this.xrTableRow52.Dpi = 100F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Bookmark = "Girder Flange Design Data";
            this.xrTableCell77.Dpi = 100F;
            this.xrTableCell77.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell77.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseFont = false;
            this.xrTableCell77.StylePriority.UseForeColor = false;
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "Girder Flange Design Data";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell77.Weight = 6.286473825273723;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Dpi = 100F;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Weight = 2.466862659315123;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Dpi = 100F;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Weight = 5.686663515411154;
            // 
            // NoncontrollingFlangeReport
            // 
            this.NoncontrollingFlangeReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail30,
            this.GroupHeader31});
            this.NoncontrollingFlangeReport.Dpi = 100F;
            this.NoncontrollingFlangeReport.Level = 1;
            this.NoncontrollingFlangeReport.Name = "NoncontrollingFlangeReport";
            this.NoncontrollingFlangeReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.NoncontrollingFlangeReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.NoncontrollingFlangeReport_BeforePrint);
            // 
            // Detail30
            // 
            this.Detail30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable58});
            this.Detail30.Dpi = 100F;
            this.Detail30.HeightF = 25F;
            this.Detail30.Name = "Detail30";
            // 
            // xrTable58
            // 
            this.xrTable58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable58.Dpi = 100F;
            this.xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(27.00085F, 0F);
            this.xrTable58.Name = "xrTable58";
            this.xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow62});
            this.xrTable58.SizeF = new System.Drawing.SizeF(931.9985F, 25F);
            this.xrTable58.StylePriority.UseBorders = false;
            this.xrTable58.StylePriority.UseTextAlignment = false;
            this.xrTable58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrGFDN_Description,
            this.xrGFDN_Side,
            this.xrGFDN_Flange,
            this.xrGFDN_Fcf_actual,
            this.xrGFDN_Rh,
            this.xrGFDN_Alpha,
            this.xrGFDN_Fcf_control,
            this.xrGFDN_Area,
            this.xrGFDN_Pcf,
            this.xrGFDN_Pcf_outer,
            this.xrGFDN_Pcf_inner,
            this.xrGFDN_MLat});
            this.xrTableRow62.Dpi = 100F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 1;
            // 
            // xrGFDN_Description
            // 
            this.xrGFDN_Description.Dpi = 100F;
            this.xrGFDN_Description.Name = "xrGFDN_Description";
            this.xrGFDN_Description.StylePriority.UseTextAlignment = false;
            this.xrGFDN_Description.Text = "---";
            this.xrGFDN_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGFDN_Description.Weight = 0.4854539218176772;
            // 
            // xrGFDN_Side
            // 
            this.xrGFDN_Side.Dpi = 100F;
            this.xrGFDN_Side.Name = "xrGFDN_Side";
            this.xrGFDN_Side.StylePriority.UseTextAlignment = false;
            this.xrGFDN_Side.Text = "---";
            this.xrGFDN_Side.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGFDN_Side.Weight = 0.22825975658333764;
            // 
            // xrGFDN_Flange
            // 
            this.xrGFDN_Flange.Dpi = 100F;
            this.xrGFDN_Flange.Name = "xrGFDN_Flange";
            this.xrGFDN_Flange.StylePriority.UseTextAlignment = false;
            this.xrGFDN_Flange.Text = "---";
            this.xrGFDN_Flange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrGFDN_Flange.Weight = 0.22825978963298688;
            // 
            // xrGFDN_Fcf_actual
            // 
            this.xrGFDN_Fcf_actual.Dpi = 100F;
            this.xrGFDN_Fcf_actual.Name = "xrGFDN_Fcf_actual";
            this.xrGFDN_Fcf_actual.Text = "---";
            this.xrGFDN_Fcf_actual.Weight = 0.2282599944172209;
            this.xrGFDN_Fcf_actual.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_Rh
            // 
            this.xrGFDN_Rh.Dpi = 100F;
            this.xrGFDN_Rh.Name = "xrGFDN_Rh";
            this.xrGFDN_Rh.Text = "---";
            this.xrGFDN_Rh.Weight = 0.2282593076347057;
            this.xrGFDN_Rh.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_Alpha
            // 
            this.xrGFDN_Alpha.Dpi = 100F;
            this.xrGFDN_Alpha.Name = "xrGFDN_Alpha";
            this.xrGFDN_Alpha.Text = "---";
            this.xrGFDN_Alpha.Weight = 0.22825989630543264;
            this.xrGFDN_Alpha.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_Fcf_control
            // 
            this.xrGFDN_Fcf_control.Dpi = 100F;
            this.xrGFDN_Fcf_control.Name = "xrGFDN_Fcf_control";
            this.xrGFDN_Fcf_control.Text = "---";
            this.xrGFDN_Fcf_control.Weight = 0.228259994417221;
            this.xrGFDN_Fcf_control.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_Area
            // 
            this.xrGFDN_Area.Dpi = 100F;
            this.xrGFDN_Area.Name = "xrGFDN_Area";
            this.xrGFDN_Area.Text = "---";
            this.xrGFDN_Area.Weight = 0.22825999441722097;
            this.xrGFDN_Area.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_Pcf
            // 
            this.xrGFDN_Pcf.Dpi = 100F;
            this.xrGFDN_Pcf.Name = "xrGFDN_Pcf";
            this.xrGFDN_Pcf.Text = "---";
            this.xrGFDN_Pcf.Weight = 0.22825942659545181;
            this.xrGFDN_Pcf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_Pcf_outer
            // 
            this.xrGFDN_Pcf_outer.Dpi = 100F;
            this.xrGFDN_Pcf_outer.Name = "xrGFDN_Pcf_outer";
            this.xrGFDN_Pcf_outer.Text = "---";
            this.xrGFDN_Pcf_outer.Weight = 0.22826022322210718;
            this.xrGFDN_Pcf_outer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_Pcf_inner
            // 
            this.xrGFDN_Pcf_inner.Dpi = 100F;
            this.xrGFDN_Pcf_inner.Name = "xrGFDN_Pcf_inner";
            this.xrGFDN_Pcf_inner.Text = "---";
            this.xrGFDN_Pcf_inner.Weight = 0.22826020383810558;
            this.xrGFDN_Pcf_inner.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGFDN_MLat
            // 
            this.xrGFDN_MLat.Dpi = 100F;
            this.xrGFDN_MLat.Name = "xrGFDN_MLat";
            this.xrGFDN_MLat.Text = "---";
            this.xrGFDN_MLat.Weight = 0.22825461050919313;
            this.xrGFDN_MLat.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // GroupHeader31
            // 
            this.GroupHeader31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable57,
            this.xrTable56});
            this.GroupHeader31.Dpi = 100F;
            this.GroupHeader31.HeightF = 88.54166F;
            this.GroupHeader31.Name = "GroupHeader31";
            this.GroupHeader31.RepeatEveryPage = true;
            // 
            // xrTable57
            // 
            this.xrTable57.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable57.Dpi = 100F;
            this.xrTable57.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(178F, 13.54166F);
            this.xrTable57.Name = "xrTable57";
            this.xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59,
            this.xrTableRow60,
            this.xrTableRow61});
            this.xrTable57.SizeF = new System.Drawing.SizeF(780.9985F, 75F);
            this.xrTable57.StylePriority.UseBorders = false;
            this.xrTable57.StylePriority.UseFont = false;
            this.xrTable57.StylePriority.UseTextAlignment = false;
            this.xrTable57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151});
            this.xrTableRow59.Dpi = 100F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 1;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.Dpi = 100F;
            this.xrTableCell151.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.Text = "Non-controlling Flange Data";
            this.xrTableCell151.Weight = 3;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell152,
            this.xrTableCell153,
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrTableCell156,
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell159,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162});
            this.xrTableRow60.Dpi = 100F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 1;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell152.Dpi = 100F;
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StylePriority.UseBorders = false;
            this.xrTableCell152.StylePriority.UseTextAlignment = false;
            this.xrTableCell152.Text = "Side";
            this.xrTableCell152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell152.Weight = 0.2727277367468526;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell153.Dpi = 100F;
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StylePriority.UseBorders = false;
            this.xrTableCell153.StylePriority.UseTextAlignment = false;
            this.xrTableCell153.Text = "Flange";
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell153.Weight = 0.27272786696018286;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.Dpi = 100F;
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.Text = "fncf";
            this.xrTableCell154.Weight = 0.2727280389373124;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell155.Dpi = 100F;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StylePriority.UseBorders = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "Rh";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell155.Weight = 0.27272746630159544;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell156.Dpi = 100F;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StylePriority.UseBorders = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.Text = "Alpha";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell156.Weight = 0.2727276769398062;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Dpi = 100F;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.Text = "Fncf";
            this.xrTableCell157.Weight = 0.27272781260887907;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Dpi = 100F;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.Text = "Area";
            this.xrTableCell158.Weight = 0.2727282884530423;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Dpi = 100F;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.Text = "Pncf";
            this.xrTableCell159.Weight = 0.27272736610181636;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.Dpi = 100F;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.Text = "Pncf outer";
            this.xrTableCell160.Weight = 0.2727280812564632;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.Dpi = 100F;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.Text = "Pncf inner";
            this.xrTableCell161.Weight = 0.2727277634780506;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.Dpi = 100F;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.Text = "Lat mom";
            this.xrTableCell162.Weight = 0.2727219022159991;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrTableCell168,
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171,
            this.xrTableCell172,
            this.xrTableCell173});
            this.xrTableRow61.Dpi = 100F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 1;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell163.Dpi = 100F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.Weight = 0.2727277367468525;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell164.Dpi = 100F;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseBorders = false;
            this.xrTableCell164.Weight = 0.27272786696018286;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Dpi = 100F;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Text = "(ksi)";
            this.xrTableCell165.Weight = 0.2727278044868303;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell166.Dpi = 100F;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StylePriority.UseBorders = false;
            this.xrTableCell166.Weight = 0.2727274663015954;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell167.Dpi = 100F;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseBorders = false;
            this.xrTableCell167.Weight = 0.2727279113902884;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.Dpi = 100F;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Text = "(ksi)";
            this.xrTableCell168.Weight = 0.27272781260887907;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Dpi = 100F;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Text = "(sq-in)";
            this.xrTableCell169.Weight = 0.2727280540025603;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Dpi = 100F;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Text = "(kips)";
            this.xrTableCell170.Weight = 0.2727283039037448;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Dpi = 100F;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.Text = "(kips)";
            this.xrTableCell171.Weight = 0.27272714345453486;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Dpi = 100F;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Text = "(kips)";
            this.xrTableCell172.Weight = 0.27272799792853264;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Dpi = 100F;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Text = "(k-ft)";
            this.xrTableCell173.Weight = 0.2727219022159991;
            // 
            // xrTable56
            // 
            this.xrTable56.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable56.Dpi = 100F;
            this.xrTable56.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(27.00001F, 13.54166F);
            this.xrTable56.Name = "xrTable56";
            this.xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow58});
            this.xrTable56.SizeF = new System.Drawing.SizeF(151F, 75F);
            this.xrTable56.StylePriority.UseBorders = false;
            this.xrTable56.StylePriority.UseFont = false;
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150});
            this.xrTableRow58.Dpi = 100F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.Dpi = 100F;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.Text = "Load description";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 3.0008290541323226;
            // 
            // LeftGirderOverloadSlipReport
            // 
            this.LeftGirderOverloadSlipReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail31,
            this.ReportHeader3,
            this.GroupHeader33});
            this.LeftGirderOverloadSlipReport.Dpi = 100F;
            this.LeftGirderOverloadSlipReport.Expanded = false;
            this.LeftGirderOverloadSlipReport.Level = 10;
            this.LeftGirderOverloadSlipReport.Name = "LeftGirderOverloadSlipReport";
            this.LeftGirderOverloadSlipReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.LeftGirderOverloadSlipReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LeftGirderOverloadSlipReport_BeforePrint);
            // 
            // Detail31
            // 
            this.Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable62});
            this.Detail31.Dpi = 100F;
            this.Detail31.HeightF = 25F;
            this.Detail31.Name = "Detail31";
            // 
            // xrTable62
            // 
            this.xrTable62.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable62.Dpi = 100F;
            this.xrTable62.LocationFloat = new DevExpress.Utils.PointFloat(27F, 0F);
            this.xrTable62.Name = "xrTable62";
            this.xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow68});
            this.xrTable62.SizeF = new System.Drawing.SizeF(935.0001F, 25F);
            this.xrTable62.StylePriority.UseBorders = false;
            this.xrTable62.StylePriority.UseTextAlignment = false;
            this.xrTable62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLGOS_Description,
            this.xrLGOS_Fs_top,
            this.xrLGOS_Rh_top,
            this.xrLGOS_Ag_top,
            this.xrLGOS_Pfs_top,
            this.xrLGOS_Pfs_outer_top,
            this.xrLGOS_Pfs_inner_top,
            this.xrLGOS_MLat_top,
            this.xrLGOS_Fs_bot,
            this.xrLGOS_Rh_bot,
            this.xrLGOS_Ag_bot,
            this.xrLGOS_Pfs_bot,
            this.xrLGOS_Pfs_outer_bot,
            this.xrLGOS_Pfs_inner_bot,
            this.xrLGOS_MLat_bot});
            this.xrTableRow68.Dpi = 100F;
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 1;
            // 
            // xrLGOS_Description
            // 
            this.xrLGOS_Description.Dpi = 100F;
            this.xrLGOS_Description.Name = "xrLGOS_Description";
            this.xrLGOS_Description.StylePriority.UseTextAlignment = false;
            this.xrLGOS_Description.Text = "---";
            this.xrLGOS_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLGOS_Description.Weight = 0.4854567178028561;
            // 
            // xrLGOS_Fs_top
            // 
            this.xrLGOS_Fs_top.Dpi = 100F;
            this.xrLGOS_Fs_top.Name = "xrLGOS_Fs_top";
            this.xrLGOS_Fs_top.StylePriority.UseTextAlignment = false;
            this.xrLGOS_Fs_top.Text = "---";
            this.xrLGOS_Fs_top.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLGOS_Fs_top.Weight = 0.18003376572626884;
            this.xrLGOS_Fs_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Rh_top
            // 
            this.xrLGOS_Rh_top.Dpi = 100F;
            this.xrLGOS_Rh_top.Name = "xrLGOS_Rh_top";
            this.xrLGOS_Rh_top.StylePriority.UseTextAlignment = false;
            this.xrLGOS_Rh_top.Text = "---";
            this.xrLGOS_Rh_top.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLGOS_Rh_top.Weight = 0.1800357855397619;
            this.xrLGOS_Rh_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Ag_top
            // 
            this.xrLGOS_Ag_top.Dpi = 100F;
            this.xrLGOS_Ag_top.Name = "xrLGOS_Ag_top";
            this.xrLGOS_Ag_top.Text = "---";
            this.xrLGOS_Ag_top.Weight = 0.18003592900412133;
            this.xrLGOS_Ag_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Pfs_top
            // 
            this.xrLGOS_Pfs_top.Dpi = 100F;
            this.xrLGOS_Pfs_top.Name = "xrLGOS_Pfs_top";
            this.xrLGOS_Pfs_top.Text = "---";
            this.xrLGOS_Pfs_top.Weight = 0.18003583089233982;
            this.xrLGOS_Pfs_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Pfs_outer_top
            // 
            this.xrLGOS_Pfs_outer_top.Dpi = 100F;
            this.xrLGOS_Pfs_outer_top.Name = "xrLGOS_Pfs_outer_top";
            this.xrLGOS_Pfs_outer_top.Text = "---";
            this.xrLGOS_Pfs_outer_top.Weight = 0.1800361252277047;
            this.xrLGOS_Pfs_outer_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Pfs_inner_top
            // 
            this.xrLGOS_Pfs_inner_top.Dpi = 100F;
            this.xrLGOS_Pfs_inner_top.Name = "xrLGOS_Pfs_inner_top";
            this.xrLGOS_Pfs_inner_top.Text = "---";
            this.xrLGOS_Pfs_inner_top.Weight = 0.18003583089233513;
            this.xrLGOS_Pfs_inner_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_MLat_top
            // 
            this.xrLGOS_MLat_top.Dpi = 100F;
            this.xrLGOS_MLat_top.Name = "xrLGOS_MLat_top";
            this.xrLGOS_MLat_top.Text = "---";
            this.xrLGOS_MLat_top.Weight = 0.18003612522771795;
            this.xrLGOS_MLat_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Fs_bot
            // 
            this.xrLGOS_Fs_bot.Dpi = 100F;
            this.xrLGOS_Fs_bot.Name = "xrLGOS_Fs_bot";
            this.xrLGOS_Fs_bot.Text = "---";
            this.xrLGOS_Fs_bot.Weight = 0.180035925325139;
            this.xrLGOS_Fs_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Rh_bot
            // 
            this.xrLGOS_Rh_bot.Dpi = 100F;
            this.xrLGOS_Rh_bot.Name = "xrLGOS_Rh_bot";
            this.xrLGOS_Rh_bot.Text = "---";
            this.xrLGOS_Rh_bot.Weight = 0.1800361210170927;
            this.xrLGOS_Rh_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Ag_bot
            // 
            this.xrLGOS_Ag_bot.Dpi = 100F;
            this.xrLGOS_Ag_bot.Name = "xrLGOS_Ag_bot";
            this.xrLGOS_Ag_bot.Text = "---";
            this.xrLGOS_Ag_bot.Weight = 0.18003592993746398;
            this.xrLGOS_Ag_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Pfs_bot
            // 
            this.xrLGOS_Pfs_bot.Dpi = 100F;
            this.xrLGOS_Pfs_bot.Name = "xrLGOS_Pfs_bot";
            this.xrLGOS_Pfs_bot.Text = "---";
            this.xrLGOS_Pfs_bot.Weight = 0.1800361185458251;
            this.xrLGOS_Pfs_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Pfs_outer_bot
            // 
            this.xrLGOS_Pfs_outer_bot.Dpi = 100F;
            this.xrLGOS_Pfs_outer_bot.Name = "xrLGOS_Pfs_outer_bot";
            this.xrLGOS_Pfs_outer_bot.Text = "---";
            this.xrLGOS_Pfs_outer_bot.Weight = 0.18003553267797912;
            this.xrLGOS_Pfs_outer_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_Pfs_inner_bot
            // 
            this.xrLGOS_Pfs_inner_bot.Dpi = 100F;
            this.xrLGOS_Pfs_inner_bot.Name = "xrLGOS_Pfs_inner_bot";
            this.xrLGOS_Pfs_inner_bot.Text = "---";
            this.xrLGOS_Pfs_inner_bot.Weight = 0.1800359265265713;
            this.xrLGOS_Pfs_inner_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrLGOS_MLat_bot
            // 
            this.xrLGOS_MLat_bot.Dpi = 100F;
            this.xrLGOS_MLat_bot.Name = "xrLGOS_MLat_bot";
            this.xrLGOS_MLat_bot.Text = "---";
            this.xrLGOS_MLat_bot.Weight = 0.18003553407940695;
            this.xrLGOS_MLat_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // ReportHeader3
            // 
            this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable59});
            this.ReportHeader3.Dpi = 100F;
            this.ReportHeader3.HeightF = 40F;
            this.ReportHeader3.Name = "ReportHeader3";
            // 
            // xrTable59
            // 
            this.xrTable59.Dpi = 100F;
            this.xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable59.Name = "xrTable59";
            this.xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63});
            this.xrTable59.SizeF = new System.Drawing.SizeF(959F, 40F);
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell186,
            this.xrTableCell187,
            this.xrTableCell188});
            this.xrTableRow63.Dpi = 100F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 1;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.Bookmark = "Left Girder Flange Overload Slip Data";
            this.xrTableCell186.Dpi = 100F;
            this.xrTableCell186.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell186.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StylePriority.UseFont = false;
            this.xrTableCell186.StylePriority.UseForeColor = false;
            this.xrTableCell186.StylePriority.UseTextAlignment = false;
            this.xrTableCell186.Text = "Left Girder Flange Overload Slip Data";
            this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell186.Weight = 6.286473825273723;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.Dpi = 100F;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.Weight = 2.466862659315123;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.Dpi = 100F;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.Weight = 5.686663515411154;
            // 
            // GroupHeader33
            // 
            this.GroupHeader33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable63,
            this.xrTable61});
            this.GroupHeader33.Dpi = 100F;
            this.GroupHeader33.HeightF = 75F;
            this.GroupHeader33.Name = "GroupHeader33";
            // 
            // xrTable63
            // 
            this.xrTable63.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable63.Dpi = 100F;
            this.xrTable63.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable63.LocationFloat = new DevExpress.Utils.PointFloat(178F, 0F);
            this.xrTable63.Name = "xrTable63";
            this.xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow69,
            this.xrTableRow70,
            this.xrTableRow71});
            this.xrTable63.SizeF = new System.Drawing.SizeF(784F, 75F);
            this.xrTable63.StylePriority.UseBorders = false;
            this.xrTable63.StylePriority.UseFont = false;
            this.xrTable63.StylePriority.UseTextAlignment = false;
            this.xrTable63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell235,
            this.xrTableCell236});
            this.xrTableRow69.Dpi = 100F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1;
            // 
            // xrTableCell235
            // 
            this.xrTableCell235.Dpi = 100F;
            this.xrTableCell235.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.StylePriority.UseFont = false;
            this.xrTableCell235.Text = "Top Flange Data";
            this.xrTableCell235.Weight = 1.5;
            // 
            // xrTableCell236
            // 
            this.xrTableCell236.Dpi = 100F;
            this.xrTableCell236.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.StylePriority.UseFont = false;
            this.xrTableCell236.Text = "Bottom Flange Data";
            this.xrTableCell236.Weight = 1.5;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237,
            this.xrTableCell238,
            this.xrTableCell239,
            this.xrTableCell240,
            this.xrTableCell241,
            this.xrTableCell242,
            this.xrTableCell243,
            this.xrTableCell244,
            this.xrTableCell245,
            this.xrTableCell246,
            this.xrTableCell247,
            this.xrTableCell248,
            this.xrTableCell249,
            this.xrTableCell250});
            this.xrTableRow70.Dpi = 100F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell237.Dpi = 100F;
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.StylePriority.UseBorders = false;
            this.xrTableCell237.StylePriority.UseTextAlignment = false;
            this.xrTableCell237.Text = "fs";
            this.xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell237.Weight = 0.21428570824549067;
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell238.Dpi = 100F;
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.StylePriority.UseBorders = false;
            this.xrTableCell238.StylePriority.UseTextAlignment = false;
            this.xrTableCell238.Text = "Rh";
            this.xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell238.Weight = 0.21428572117748068;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.Dpi = 100F;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.Text = "Ag";
            this.xrTableCell239.Weight = 0.21428571731674864;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell240.Dpi = 100F;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.StylePriority.UseBorders = false;
            this.xrTableCell240.StylePriority.UseTextAlignment = false;
            this.xrTableCell240.Text = "Pfs";
            this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell240.Weight = 0.21428571615408185;
            // 
            // xrTableCell241
            // 
            this.xrTableCell241.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell241.Dpi = 100F;
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StylePriority.UseBorders = false;
            this.xrTableCell241.StylePriority.UseTextAlignment = false;
            this.xrTableCell241.Text = "Pfs outer";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell241.Weight = 0.2142857070510649;
            // 
            // xrTableCell242
            // 
            this.xrTableCell242.Dpi = 100F;
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.Text = "Pfs inner";
            this.xrTableCell242.Weight = 0.2142857107856421;
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.Dpi = 100F;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.Text = "Lat mom";
            this.xrTableCell243.Weight = 0.21428571778494068;
            // 
            // xrTableCell244
            // 
            this.xrTableCell244.Dpi = 100F;
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.Text = "fs";
            this.xrTableCell244.Weight = 0.21428571841419003;
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell245.Dpi = 100F;
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StylePriority.UseBorders = false;
            this.xrTableCell245.StylePriority.UseTextAlignment = false;
            this.xrTableCell245.Text = "Rh";
            this.xrTableCell245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell245.Weight = 0.21428571562033488;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.Dpi = 100F;
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.Text = "Ag";
            this.xrTableCell246.Weight = 0.2142857203235338;
            // 
            // xrTableCell247
            // 
            this.xrTableCell247.Dpi = 100F;
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.Text = "Pfs";
            this.xrTableCell247.Weight = 0.21428571206283673;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.Dpi = 100F;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.Text = "Pfs outer";
            this.xrTableCell248.Weight = 0.21428570793248833;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.Dpi = 100F;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.Text = "Pfs inner";
            this.xrTableCell249.Weight = 0.21428572046436997;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.Dpi = 100F;
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.Text = "Lat mom";
            this.xrTableCell250.Weight = 0.2142857066667968;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell251,
            this.xrTableCell252,
            this.xrTableCell253,
            this.xrTableCell254,
            this.xrTableCell255,
            this.xrTableCell256,
            this.xrTableCell257,
            this.xrTableCell258,
            this.xrTableCell259,
            this.xrTableCell260,
            this.xrTableCell261,
            this.xrTableCell262,
            this.xrTableCell263,
            this.xrTableCell264});
            this.xrTableRow71.Dpi = 100F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1;
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell251.Dpi = 100F;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StylePriority.UseBorders = false;
            this.xrTableCell251.Text = "(ksi)";
            this.xrTableCell251.Weight = 0.21428576693371976;
            // 
            // xrTableCell252
            // 
            this.xrTableCell252.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell252.Dpi = 100F;
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.StylePriority.UseBorders = false;
            this.xrTableCell252.Weight = 0.2142856635941563;
            // 
            // xrTableCell253
            // 
            this.xrTableCell253.Dpi = 100F;
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.Text = "(sq-in)";
            this.xrTableCell253.Weight = 0.21428583467369755;
            // 
            // xrTableCell254
            // 
            this.xrTableCell254.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell254.Dpi = 100F;
            this.xrTableCell254.Name = "xrTableCell254";
            this.xrTableCell254.StylePriority.UseBorders = false;
        }
    }
}
