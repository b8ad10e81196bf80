namespace LBSExReports {
    using DevExpress.XtraReports.UI;
    
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart8() {
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow11)).Name = "xrTableRow11";
			this.xrTableRow11.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Name = "xrTableCell61";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Text = "S - strong axis top (in^3)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell61.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop)).Name = "xrCC_SP_SSteelTop";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop)).Text = " ";
			this.xrCC_SP_SSteelTop.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopN)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopN)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopN)).Name = "xrCC_SP_SSteelTopN";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopN)).Text = " ";
			this.xrCC_SP_SSteelTopN.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopN)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopN)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop3N)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop3N)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop3N)).Name = "xrCC_SP_SSteelTop3N";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop3N)).Text = " ";
			this.xrCC_SP_SSteelTop3N.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop3N)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTop3N)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLR3N)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLR3N)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLR3N)).Name = "xrCC_SP_SSteelTopLR3N";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLR3N)).Text = " ";
			this.xrCC_SP_SSteelTopLR3N.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLR3N)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLR3N)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell66,
            this.xrCC_SP_SSteelBottom,
            this.xrCC_SP_SSteelBottomN,
            this.xrCC_SP_SSteelBottom3N,
            this.xrCC_SP_SSteelBottomLRN,
            this.xrCC_SP_SSteelBottomLR3N});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow12)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow12)).Name = "xrTableRow12";
			this.xrTableRow12.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).Name = "xrTableCell66";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).Text = "S - strong axis bottom (in^3)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell66.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell66)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom)).Name = "xrCC_SP_SSteelBottom";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom)).Text = " ";
			this.xrCC_SP_SSteelBottom.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomN)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomN)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomN)).Name = "xrCC_SP_SSteelBottomN";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomN)).Text = " ";
			this.xrCC_SP_SSteelBottomN.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomN)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomN)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom3N)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom3N)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom3N)).Name = "xrCC_SP_SSteelBottom3N";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom3N)).Text = " ";
			this.xrCC_SP_SSteelBottom3N.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom3N)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottom3N)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLR3N)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLR3N)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLR3N)).Name = "xrCC_SP_SSteelBottomLR3N";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLR3N)).Text = " ";
			this.xrCC_SP_SSteelBottomLR3N.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLR3N)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLR3N)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrCC_SP_SSteelTopConcN,
            this.xrCC_SP_SSteelTopConc3N,
            this.xrTableCell1212,
            this.xrTableCell75});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow13)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow13)).Name = "xrTableRow13";
			this.xrTableRow13.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).Name = "xrTableCell71";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).Text = "S - strong axis T/slab (in^3)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell71.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell71)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell72)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell72)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell72)).Name = "xrTableCell72";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell72)).Text = "---";
			this.xrTableCell72.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell72)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConcN)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConcN)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConcN)).Name = "xrCC_SP_SSteelTopConcN";
			this.xrCC_SP_SSteelTopConcN.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConcN)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConcN)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConc3N)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConc3N)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConc3N)).Name = "xrCC_SP_SSteelTopConc3N";
			this.xrCC_SP_SSteelTopConc3N.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConc3N)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopConc3N)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).Name = "xrTableCell75";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).Text = "---";
			this.xrTableCell75.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell75)).WordWrap = false;
			this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell76,
            this.xrCC_SP_ISectYY,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell1236,
            this.xrTableCell80});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow14)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow14)).Name = "xrTableRow14";
			this.xrTableRow14.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).Name = "xrTableCell76";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).Text = "MOI - weak axis - Y (in^4)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell76.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell76)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectYY)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectYY)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectYY)).Name = "xrCC_SP_ISectYY";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectYY)).Text = " ";
			this.xrCC_SP_ISectYY.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectYY)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectYY)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).Name = "xrTableCell78";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).Text = "---";
			this.xrTableCell78.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell78)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).Name = "xrTableCell79";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).Text = "---";
			this.xrTableCell79.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell79)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Name = "xrTableCell80";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Text = "---";
			this.xrTableCell80.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).WordWrap = false;
			this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell81,
            this.xrCC_SP_SyTop,
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell1399,
            this.xrTableCell85});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow15)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow15)).Name = "xrTableRow15";
			this.xrTableRow15.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).Name = "xrTableCell81";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).Text = "S - weak axis top (in^3)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell81.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell81)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyTop)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyTop)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyTop)).Name = "xrCC_SP_SyTop";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyTop)).Text = " ";
			this.xrCC_SP_SyTop.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyTop)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyTop)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell83)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell83)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell83)).Name = "xrTableCell83";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell83)).Text = "---";
			this.xrTableCell83.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell83)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Name = "xrTableCell84";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Text = "---";
			this.xrTableCell84.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Name = "xrTableCell85";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Text = "---";
			this.xrTableCell85.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).WordWrap = false;
			this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell86,
            this.xrCC_SP_SyBottom,
            this.xrTableCell88,
            this.xrTableCell89,
            this.xrTableCell1411,
            this.xrTableCell90});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow16)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow16)).Name = "xrTableRow16";
			this.xrTableRow16.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Name = "xrTableCell86";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Text = "S - weak axis bottom (in^3)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell86.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyBottom)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyBottom)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyBottom)).Name = "xrCC_SP_SyBottom";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyBottom)).Text = " ";
			this.xrCC_SP_SyBottom.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyBottom)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SyBottom)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).Name = "xrTableCell88";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).Text = "---";
			this.xrTableCell88.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell88)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).Name = "xrTableCell89";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).Text = "---";
			this.xrTableCell89.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell89)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).Name = "xrTableCell90";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).Text = "---";
			this.xrTableCell90.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell90)).WordWrap = false;
			this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell91,
            this.xrCC_SP_IyFlangeTop,
            this.xrTableCell93,
            this.xrTableCell94,
            this.xrTableCell1414,
            this.xrTableCell95});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow17)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow17)).Name = "xrTableRow17";
			this.xrTableRow17.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).Name = "xrTableCell91";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).Text = "Iy - top flange (in^4)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell91.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell91)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeTop)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeTop)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeTop)).Name = "xrCC_SP_IyFlangeTop";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeTop)).Text = " ";
			this.xrCC_SP_IyFlangeTop.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeTop)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeTop)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).Name = "xrTableCell93";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).Text = "---";
			this.xrTableCell93.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell93)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).Name = "xrTableCell94";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).Text = "---";
			this.xrTableCell94.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell94)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).Name = "xrTableCell95";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).Text = "---";
			this.xrTableCell95.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell95)).WordWrap = false;
			this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell96,
            this.xrCC_SP_IyFlangeBot,
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrTableCell1424,
            this.xrTableCell100});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow18)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow18)).Name = "xrTableRow18";
			this.xrTableRow18.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).Name = "xrTableCell96";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).Text = "Iy - bottom flange (in^4)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell96.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell96)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeBot)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeBot)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeBot)).Name = "xrCC_SP_IyFlangeBot";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeBot)).Text = " ";
			this.xrCC_SP_IyFlangeBot.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeBot)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_IyFlangeBot)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Name = "xrTableCell98";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Text = "---";
			this.xrTableCell98.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Name = "xrTableCell99";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Text = "---";
			this.xrTableCell99.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).WordWrap = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Name = "xrTableCell100";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Text = "---";
			this.xrTableCell100.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).WordWrap = false;
			this.xrTableRow524.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell920,
            this.xrCC_SP_Ao,
            this.xrCC_SP_AoN,
            this.xrCC_SP_Ao3N,
            this.xrCC_SP_AoLRN,
            this.xrCC_SP_AoLR3N});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow524)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow524)).Name = "xrTableRow524";
			this.xrTableRow524.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell920)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell920)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell920)).Name = "xrTableCell920";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell920)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell920)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell920)).Text = "Ao (in^2)";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell920)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell920.Weight = 0.8292606455971827D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_Ao)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_Ao)).Name = "xrCC_SP_Ao";
			this.xrCC_SP_Ao.Weight = 0.43231448889938734D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_Ao)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoN)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoN)).Name = "xrCC_SP_AoN";
			this.xrCC_SP_AoN.Weight = 0.43449792324994074D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoN)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_Ao3N)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_Ao3N)).Name = "xrCC_SP_Ao3N";
			this.xrCC_SP_Ao3N.Weight = 0.43449786937419144D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_Ao3N)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoLR3N)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoLR3N)).Name = "xrCC_SP_AoLR3N";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoLR3N)).Text = "---";
			this.xrCC_SP_AoLR3N.Weight = 0.43471453643964897D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoLR3N)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
			this.xrTableRow641.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrIncludeHaunchTableCell});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow641)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow641)).Name = "xrTableRow641";
			this.xrTableRow641.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrIncludeHaunchTableCell)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrIncludeHaunchTableCell)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrIncludeHaunchTableCell)).Name = "xrIncludeHaunchTableCell";
			((DevExpress.XtraReports.UI.XRControl)(this.xrIncludeHaunchTableCell)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrIncludeHaunchTableCell)).Text = "---";
			this.xrIncludeHaunchTableCell.Weight = 3D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrIncludeHaunchTableCell)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrIncludeHaunchTableCell_BeforePrint);
			((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader7)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable272});
			((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader7)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader7)).HeightF = 25F;
			((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader7)).Name = "ReportHeader7";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable272)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable272)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable272)).Name = "xrTable272";
			this.xrTable272.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow76});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable272)).SizeF = new System.Drawing.SizeF(687.0008F, 25F);
			this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow76)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow76)).Name = "xrTableRow76";
			this.xrTableRow76.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Name = "xrTableCell5";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Text = "Section Properties";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell5.Weight = 3D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.CSProportionLimitsReport)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
			((DevExpress.XtraReports.UI.XRControl)(this.CSProportionLimitsReport)).Dpi = 100F;
			((DevExpress.XtraReports.UI.Band)(this.CSProportionLimitsReport)).Expanded = false;
			this.CSProportionLimitsReport.Level = 5;
			((DevExpress.XtraReports.UI.XRControl)(this.CSProportionLimitsReport)).Name = "CSProportionLimitsReport";
			((DevExpress.XtraReports.UI.XtraReportBase)(this.CSProportionLimitsReport)).ReportPrintOptions.PrintOnEmptyDataSource = false;
			((DevExpress.XtraReports.UI.XRControl)(this.CSProportionLimitsReport)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CSProportionLimitsReport_BeforePrint);
			((DevExpress.XtraReports.UI.XRControl)(this.Detail4)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)(this.Detail4)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable179,
            this.xrTable19,
            this.xrTable18,
            this.xrTable17,
            this.xrTable16});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail4)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail4)).HeightF = 324.9997F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail4)).Name = "Detail4";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail4)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable179)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable179)).LocationFloat = new DevExpress.Utils.PointFloat(38.00011F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable179)).Name = "xrTable179";
			this.xrTable179.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow531});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable179)).SizeF = new System.Drawing.SizeF(612.8742F, 25F);
			this.xrTableRow531.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell925,
            this.xrTableCell930,
            this.xrCC_CSPL_WebSlopeImage,
            this.xrTableCell948,
            this.xrCC_CSPL_WebSlopeP1,
            this.xrCC_CSPL_WebSlope,
            this.xrCC_CSPL_WebSlopePF});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow531)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow531)).Name = "xrTableRow531";
			this.xrTableRow531.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell925)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell925)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell925)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell925)).Name = "xrTableCell925";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell925)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell925)).StylePriority.UseBorders = false;
			this.xrTableCell925.Weight = 0.6608206826248784D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell930)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell930)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell930)).Name = "xrTableCell930";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell930)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell930)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell930)).Text = "6.11.2.1.1-1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell930)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell930.Weight = 0.36712265093238494D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).Name = "xrCC_CSPL_WebSlopeImage";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeImage)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_CSPL_WebSlopeImage.Weight = 0.4969304971682778D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).Name = "xrTableCell948";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).Text = "web slope";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell948)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell948.Weight = 0.37025652681903987D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeP1)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeP1)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeP1)).Name = "xrCC_CSPL_WebSlopeP1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeP1)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeP1)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeP1)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopeP1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_CSPL_WebSlopeP1.Weight = 0.36538520696117865D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).Name = "xrCC_CSPL_WebSlope";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_CSPL_WebSlope.Weight = 0.3605133870704625D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlope)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).Name = "xrCC_CSPL_WebSlopePF";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_CSPL_WebSlopePF.Weight = 0.36477312984107213D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebSlopePF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).LocationFloat = new DevExpress.Utils.PointFloat(502F, 74.99951F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).Name = "xrTable19";
			this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow161,
            this.xrTableRow162,
            this.xrTableRow163,
            this.xrTableRow164,
            this.xrTableRow165});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).SizeF = new System.Drawing.SizeF(148.8743F, 249.9997F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable19)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_WebDepthPerThick,
            this.xrCC_CSPL_WebDepthPerThickPF});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow161)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow161)).Name = "xrTableRow161";
			this.xrTableRow161.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick)).BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrCC_CSPL_WebDepthPerThick)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick)).Name = "xrCC_CSPL_WebDepthPerThick";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick)).Text = "---";
			this.xrCC_CSPL_WebDepthPerThick.Weight = 1.4911908961070983D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickPF)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickPF)).Name = "xrCC_CSPL_WebDepthPerThickPF";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickPF)).Text = "---";
			this.xrCC_CSPL_WebDepthPerThickPF.Weight = 1.5088091038929017D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickPF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
			this.xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_WebDepthPerThick1,
            this.xrCC_CSPL_WebDepthPerThick1PF});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow162)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow162)).Name = "xrTableRow162";
			this.xrTableRow162.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1)).BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1)).Name = "xrCC_CSPL_WebDepthPerThick1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1)).Text = "---";
			this.xrCC_CSPL_WebDepthPerThick1.Weight = 1.4911908961070983D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1PF)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1PF)).Name = "xrCC_CSPL_WebDepthPerThick1PF";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1PF)).Text = "---";
			this.xrCC_CSPL_WebDepthPerThick1PF.Weight = 1.5088091038929017D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1PF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
			this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp1C,
            this.xrCC_CSPL_FlangeProp1CPF});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow163)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow163)).Name = "xrTableRow163";
			this.xrTableRow163.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1C)).BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1C)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrCC_CSPL_FlangeProp1C)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1C)).Name = "xrCC_CSPL_FlangeProp1C";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1C)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1C)).Text = "---";
			this.xrCC_CSPL_FlangeProp1C.Weight = 1.4911908961070983D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1C)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1CPF)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1CPF)).Name = "xrCC_CSPL_FlangeProp1CPF";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1CPF)).Text = "---";
			this.xrCC_CSPL_FlangeProp1CPF.Weight = 1.5088091038929017D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1CPF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
			this.xrTableRow164.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp2C,
            this.xrCC_CSPL_FlangeProp2CPF});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow164)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow164)).Name = "xrTableRow164";
			this.xrTableRow164.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2C)).BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2C)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2C)).Name = "xrCC_CSPL_FlangeProp2C";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2C)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2C)).Text = "---";
			this.xrCC_CSPL_FlangeProp2C.Weight = 1.4911908961070983D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2C)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2CPF)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2CPF)).Name = "xrCC_CSPL_FlangeProp2CPF";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2CPF)).Text = "---";
			this.xrCC_CSPL_FlangeProp2CPF.Weight = 1.5088091038929017D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2CPF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
			this.xrTableRow165.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp3C,
            this.xrCC_CSPL_FlangeProp3CPF});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow165)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow165)).Name = "xrTableRow165";
			this.xrTableRow165.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3C)).BackColor = System.Drawing.Color.Transparent;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3C)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3C)).Name = "xrCC_CSPL_FlangeProp3C";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3C)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3C)).Text = "---";
			this.xrCC_CSPL_FlangeProp3C.Weight = 1.4911908961070983D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3C)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3CPF)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3CPF)).Name = "xrCC_CSPL_FlangeProp3CPF";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3CPF)).Text = "---";
			this.xrCC_CSPL_FlangeProp3CPF.Weight = 1.5088091038929017D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3CPF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable18)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable18)).LocationFloat = new DevExpress.Utils.PointFloat(38F, 75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable18)).Name = "xrTable18";
			this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow135,
            this.xrTableRow136,
            this.xrTableRow137,
            this.xrTableRow138,
            this.xrTableRow140});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable18)).SizeF = new System.Drawing.SizeF(313F, 249.9997F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable18)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable18)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell535,
            this.xrTableCell536,
            this.xrCC_CSPL_WebDepthPerThickImage});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow135)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow135)).Name = "xrTableRow135";
			this.xrTableRow135.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell535)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).Name = "xrTableCell535";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).Text = "6.11.2.1\r\nWeb Proportions";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell535)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			this.xrTableCell535.Weight = 1.293929730028524D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell536)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell536)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell536)).Name = "xrTableCell536";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell536)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell536)).Text = "6.11.2.1.2-1";
			this.xrTableCell536.Weight = 0.7188498314713611D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickImage)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickImage)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickImage)).Name = "xrCC_CSPL_WebDepthPerThickImage";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickImage)).StylePriority.UseBorders = false;
			this.xrCC_CSPL_WebDepthPerThickImage.Weight = 0.987220438500115D;
			this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell537,
            this.xrTableCell538,
            this.xrCC_CSPL_WebDepthPerThick1Image});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow136)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow136)).Name = "xrTableRow136";
        }
    }
}
