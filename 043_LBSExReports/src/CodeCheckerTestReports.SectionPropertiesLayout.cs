namespace LBSExReports {
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart7() {
            this.xrTableCell10.Text = "Modular Ratio n:";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 0.4325014574700381;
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
            this.xrCC_SP_ModularRatio.Weight = 1.1955525885929448;
            this.xrCC_SP_ModularRatio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell7,
            this.xrTableCell12,
            this.xrTableCell920,
            this.xrTableCell13});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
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
            this.xrTableCell2.Weight = 0.8292606455971827;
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
            this.xrTableCell3.Weight = 0.43231448889938734;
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
            this.xrTableCell7.Weight = 0.43449792324994074;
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
            this.xrTableCell12.Weight = 0.43449786937419144;
            // 
            // xrTableCell920
            // 
            this.xrTableCell920.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell920.Dpi = 100F;
            this.xrTableCell920.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell920.Name = "xrTableCell920";
            this.xrTableCell920.StylePriority.UseBackColor = false;
            this.xrTableCell920.StylePriority.UseFont = false;
            this.xrTableCell920.StylePriority.UseTextAlignment = false;
            this.xrTableCell920.Text = "Steel + Long. Reinf (n=n)";
            this.xrTableCell920.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell920.Weight = 0.43471453643964897;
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
            this.xrTableCell13.Weight = 0.43471453643964897;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrCC_SP_SSectHeight,
            this.xrCC_SP_SSectHeightN,
            this.xrCC_SP_SSectHeight3N,
            this.xrTableCell925,
            this.xrTableCell32});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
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
            this.xrTableCell17.Weight = 0.8292606455971827;
            this.xrTableCell17.WordWrap = false;
            // 
            // xrCC_SP_SSectHeight
            // 
            this.xrCC_SP_SSectHeight.CanGrow = false;
            this.xrCC_SP_SSectHeight.Dpi = 100F;
            this.xrCC_SP_SSectHeight.Name = "xrCC_SP_SSectHeight";
            this.xrCC_SP_SSectHeight.Text = "---";
            this.xrCC_SP_SSectHeight.Weight = 0.43231448889938734;
            this.xrCC_SP_SSectHeight.WordWrap = false;
            // 
            // xrCC_SP_SSectHeightN
            // 
            this.xrCC_SP_SSectHeightN.CanGrow = false;
            this.xrCC_SP_SSectHeightN.Dpi = 100F;
            this.xrCC_SP_SSectHeightN.Name = "xrCC_SP_SSectHeightN";
            this.xrCC_SP_SSectHeightN.Text = "---";
            this.xrCC_SP_SSectHeightN.Weight = 0.43449792324994074;
            this.xrCC_SP_SSectHeightN.WordWrap = false;
            // 
            // xrCC_SP_SSectHeight3N
            // 
            this.xrCC_SP_SSectHeight3N.CanGrow = false;
            this.xrCC_SP_SSectHeight3N.Dpi = 100F;
            this.xrCC_SP_SSectHeight3N.Name = "xrCC_SP_SSectHeight3N";
            this.xrCC_SP_SSectHeight3N.Text = "---";
            this.xrCC_SP_SSectHeight3N.Weight = 0.43449786937419144;
            this.xrCC_SP_SSectHeight3N.WordWrap = false;
            // 
            // xrTableCell925
            // 
            this.xrTableCell925.Dpi = 100F;
            this.xrTableCell925.Name = "xrTableCell925";
            this.xrTableCell925.Text = "---";
            this.xrTableCell925.Weight = 0.43471453643964897;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.CanGrow = false;
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "---";
            this.xrTableCell32.Weight = 0.43471453643964897;
            this.xrTableCell32.WordWrap = false;
            // 
            // xrTableRowArea
            // 
            this.xrTableRowArea.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellArea,
            this.xrCC_SP_SSectArea,
            this.xrCC_SP_SSectAreaN,
            this.xrCC_SP_SSectAreaN3,
            this.xrTableCell930,
            this.xrTableCellSArea});
            this.xrTableRowArea.Dpi = 100F;
            this.xrTableRowArea.Name = "xrTableRowArea";
            this.xrTableRowArea.Weight = 1;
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
            this.xrTableCellArea.Weight = 0.8292606455971827;
            this.xrTableCellArea.WordWrap = false;
            // 
            // xrCC_SP_SSectArea
            // 
            this.xrCC_SP_SSectArea.CanGrow = false;
            this.xrCC_SP_SSectArea.Dpi = 100F;
            this.xrCC_SP_SSectArea.Name = "xrCC_SP_SSectArea";
            this.xrCC_SP_SSectArea.Text = "---";
            this.xrCC_SP_SSectArea.Weight = 0.43231448889938734;
            this.xrCC_SP_SSectArea.WordWrap = false;
            // 
            // xrCC_SP_SSectAreaN
            // 
            this.xrCC_SP_SSectAreaN.CanGrow = false;
            this.xrCC_SP_SSectAreaN.Dpi = 100F;
            this.xrCC_SP_SSectAreaN.Name = "xrCC_SP_SSectAreaN";
            this.xrCC_SP_SSectAreaN.Text = "---";
            this.xrCC_SP_SSectAreaN.Weight = 0.43449792324994074;
            this.xrCC_SP_SSectAreaN.WordWrap = false;
            // 
            // xrCC_SP_SSectAreaN3
            // 
            this.xrCC_SP_SSectAreaN3.CanGrow = false;
            this.xrCC_SP_SSectAreaN3.Dpi = 100F;
            this.xrCC_SP_SSectAreaN3.Name = "xrCC_SP_SSectAreaN3";
            this.xrCC_SP_SSectAreaN3.Text = "---";
            this.xrCC_SP_SSectAreaN3.Weight = 0.43449786937419144;
            this.xrCC_SP_SSectAreaN3.WordWrap = false;
            // 
            // xrTableCell930
            // 
            this.xrTableCell930.Dpi = 100F;
            this.xrTableCell930.Name = "xrTableCell930";
            this.xrTableCell930.Text = "---";
            this.xrTableCell930.Weight = 0.43471453643964897;
            // 
            // xrTableCellSArea
            // 
            this.xrTableCellSArea.CanGrow = false;
            this.xrTableCellSArea.Dpi = 100F;
            this.xrTableCellSArea.Name = "xrTableCellSArea";
            this.xrTableCellSArea.Text = "---";
            this.xrTableCellSArea.Weight = 0.43471453643964897;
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
            this.xrTableRow8.Weight = 1;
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
            this.xrTableCell33.Weight = 0.8292606455971827;
            this.xrTableCell33.WordWrap = false;
            // 
            // xrCC_SP_ISect
            // 
            this.xrCC_SP_ISect.CanGrow = false;
            this.xrCC_SP_ISect.Dpi = 100F;
            this.xrCC_SP_ISect.Name = "xrCC_SP_ISect";
            this.xrCC_SP_ISect.Text = " ";
            this.xrCC_SP_ISect.Weight = 0.43231448889938734;
            this.xrCC_SP_ISect.WordWrap = false;
            // 
            // xrCC_SP_ISectN
            // 
            this.xrCC_SP_ISectN.CanGrow = false;
            this.xrCC_SP_ISectN.Dpi = 100F;
            this.xrCC_SP_ISectN.Name = "xrCC_SP_ISectN";
            this.xrCC_SP_ISectN.Text = " ";
            this.xrCC_SP_ISectN.Weight = 0.43449792324994074;
            this.xrCC_SP_ISectN.WordWrap = false;
            // 
            // xrCC_SP_ISect3N
            // 
            this.xrCC_SP_ISect3N.CanGrow = false;
            this.xrCC_SP_ISect3N.Dpi = 100F;
            this.xrCC_SP_ISect3N.Name = "xrCC_SP_ISect3N";
            this.xrCC_SP_ISect3N.Text = " ";
            this.xrCC_SP_ISect3N.Weight = 0.43449786937419144;
            this.xrCC_SP_ISect3N.WordWrap = false;
            // 
            // xrCC_SP_ISectLRN
            // 
            this.xrCC_SP_ISectLRN.Dpi = 100F;
            this.xrCC_SP_ISectLRN.Name = "xrCC_SP_ISectLRN";
            this.xrCC_SP_ISectLRN.Weight = 0.43471453643964897;
            // 
            // xrCC_SP_ISectLR3N
            // 
            this.xrCC_SP_ISectLR3N.CanGrow = false;
            this.xrCC_SP_ISectLR3N.Dpi = 100F;
            this.xrCC_SP_ISectLR3N.Name = "xrCC_SP_ISectLR3N";
            this.xrCC_SP_ISectLR3N.Text = " ";
            this.xrCC_SP_ISectLR3N.Weight = 0.43471453643964897;
            this.xrCC_SP_ISectLR3N.WordWrap = false;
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
            this.xrTableRow9.Weight = 1;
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
            this.xrTableCell51.Weight = 0.8292606455971827;
            this.xrTableCell51.WordWrap = false;
            // 
            // xrCC_SP_YBottom
            // 
            this.xrCC_SP_YBottom.CanGrow = false;
            this.xrCC_SP_YBottom.Dpi = 100F;
            this.xrCC_SP_YBottom.Name = "xrCC_SP_YBottom";
            this.xrCC_SP_YBottom.Text = " ";
            this.xrCC_SP_YBottom.Weight = 0.43231448889938734;
            this.xrCC_SP_YBottom.WordWrap = false;
            // 
            // xrCC_SP_YBottomN
            // 
            this.xrCC_SP_YBottomN.CanGrow = false;
            this.xrCC_SP_YBottomN.Dpi = 100F;
            this.xrCC_SP_YBottomN.Name = "xrCC_SP_YBottomN";
            this.xrCC_SP_YBottomN.Text = " ";
            this.xrCC_SP_YBottomN.Weight = 0.43449792324994074;
            this.xrCC_SP_YBottomN.WordWrap = false;
            // 
            // xrCC_SP_YBottom3N
            // 
            this.xrCC_SP_YBottom3N.CanGrow = false;
            this.xrCC_SP_YBottom3N.Dpi = 100F;
            this.xrCC_SP_YBottom3N.Name = "xrCC_SP_YBottom3N";
            this.xrCC_SP_YBottom3N.Text = " ";
            this.xrCC_SP_YBottom3N.Weight = 0.43449786937419144;
            this.xrCC_SP_YBottom3N.WordWrap = false;
            // 
            // xrCC_SP_YBottomLRN
            // 
            this.xrCC_SP_YBottomLRN.Dpi = 100F;
            this.xrCC_SP_YBottomLRN.Name = "xrCC_SP_YBottomLRN";
            this.xrCC_SP_YBottomLRN.Weight = 0.43471453643964897;
            // 
            // xrCC_SP_YBottomLR3N
            // 
            this.xrCC_SP_YBottomLR3N.CanGrow = false;
            this.xrCC_SP_YBottomLR3N.Dpi = 100F;
            this.xrCC_SP_YBottomLR3N.Name = "xrCC_SP_YBottomLR3N";
            this.xrCC_SP_YBottomLR3N.Text = " ";
            this.xrCC_SP_YBottomLR3N.Weight = 0.43471453643964897;
            this.xrCC_SP_YBottomLR3N.WordWrap = false;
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
            this.xrTableRow10.Weight = 1;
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
            this.xrTableCell56.Weight = 0.8292606455971827;
            this.xrTableCell56.WordWrap = false;
            // 
            // xrCC_SP_YTop
            // 
            this.xrCC_SP_YTop.CanGrow = false;
            this.xrCC_SP_YTop.Dpi = 100F;
            this.xrCC_SP_YTop.Name = "xrCC_SP_YTop";
            this.xrCC_SP_YTop.Text = " ";
            this.xrCC_SP_YTop.Weight = 0.43231448889938734;
            this.xrCC_SP_YTop.WordWrap = false;
            // 
            // xrCC_SP_YTopN
            // 
            this.xrCC_SP_YTopN.CanGrow = false;
            this.xrCC_SP_YTopN.Dpi = 100F;
            this.xrCC_SP_YTopN.Name = "xrCC_SP_YTopN";
            this.xrCC_SP_YTopN.Text = " ";
            this.xrCC_SP_YTopN.Weight = 0.43449792324994074;
            this.xrCC_SP_YTopN.WordWrap = false;
            // 
            // xrCC_SP_YTop3N
            // 
            this.xrCC_SP_YTop3N.CanGrow = false;
            this.xrCC_SP_YTop3N.Dpi = 100F;
            this.xrCC_SP_YTop3N.Name = "xrCC_SP_YTop3N";
            this.xrCC_SP_YTop3N.Text = " ";
            this.xrCC_SP_YTop3N.Weight = 0.43449786937419144;
            this.xrCC_SP_YTop3N.WordWrap = false;
            // 
            // xrCC_SP_YTopLRN
            // 
            this.xrCC_SP_YTopLRN.Dpi = 100F;
            this.xrCC_SP_YTopLRN.Name = "xrCC_SP_YTopLRN";
            this.xrCC_SP_YTopLRN.Weight = 0.43471453643964897;
            // 
            // xrCC_SP_YTopLR3N
            // 
            this.xrCC_SP_YTopLR3N.CanGrow = false;
            this.xrCC_SP_YTopLR3N.Dpi = 100F;
            this.xrCC_SP_YTopLR3N.Name = "xrCC_SP_YTopLR3N";
            this.xrCC_SP_YTopLR3N.Text = " ";
            this.xrCC_SP_YTopLR3N.Weight = 0.43471453643964897;
            this.xrCC_SP_YTopLR3N.WordWrap = false;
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
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell61.CanGrow = false;
            this.xrTableCell61.Dpi = 100F;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.StylePriority.UseBackColor = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.Text = "S - strong axis top (in^3)";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell61.Weight = 0.8292606455971827;
            this.xrTableCell61.WordWrap = false;
            // 
            // xrCC_SP_SSteelTop
            // 
            this.xrCC_SP_SSteelTop.CanGrow = false;
            this.xrCC_SP_SSteelTop.Dpi = 100F;
            this.xrCC_SP_SSteelTop.Name = "xrCC_SP_SSteelTop";
            this.xrCC_SP_SSteelTop.Text = " ";
            this.xrCC_SP_SSteelTop.Weight = 0.43231448889938734;
            this.xrCC_SP_SSteelTop.WordWrap = false;
            // 
            // xrCC_SP_SSteelTopN
            // 
            this.xrCC_SP_SSteelTopN.CanGrow = false;
            this.xrCC_SP_SSteelTopN.Dpi = 100F;
            this.xrCC_SP_SSteelTopN.Name = "xrCC_SP_SSteelTopN";
            this.xrCC_SP_SSteelTopN.Text = " ";
            this.xrCC_SP_SSteelTopN.Weight = 0.43449792324994074;
            this.xrCC_SP_SSteelTopN.WordWrap = false;
            // 
            // xrCC_SP_SSteelTop3N
            // 
            this.xrCC_SP_SSteelTop3N.CanGrow = false;
            this.xrCC_SP_SSteelTop3N.Dpi = 100F;
            this.xrCC_SP_SSteelTop3N.Name = "xrCC_SP_SSteelTop3N";
            this.xrCC_SP_SSteelTop3N.Text = " ";
            this.xrCC_SP_SSteelTop3N.Weight = 0.43449786937419144;
            this.xrCC_SP_SSteelTop3N.WordWrap = false;
            // 
            // xrCC_SP_SSteelTopLRN
            // 
            this.xrCC_SP_SSteelTopLRN.Dpi = 100F;
            this.xrCC_SP_SSteelTopLRN.Name = "xrCC_SP_SSteelTopLRN";
            this.xrCC_SP_SSteelTopLRN.Weight = 0.43471453643964897;
            // 
            // xrCC_SP_SSteelTopLR3N
            // 
            this.xrCC_SP_SSteelTopLR3N.CanGrow = false;
            this.xrCC_SP_SSteelTopLR3N.Dpi = 100F;
            this.xrCC_SP_SSteelTopLR3N.Name = "xrCC_SP_SSteelTopLR3N";
            this.xrCC_SP_SSteelTopLR3N.Text = " ";
            this.xrCC_SP_SSteelTopLR3N.Weight = 0.43471453643964897;
            this.xrCC_SP_SSteelTopLR3N.WordWrap = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell66,
            this.xrCC_SP_SSteelBottom,
            this.xrCC_SP_SSteelBottomN,
            this.xrCC_SP_SSteelBottom3N,
            this.xrCC_SP_SSteelBottomLRN,
            this.xrCC_SP_SSteelBottomLR3N});
            this.xrTableRow12.Dpi = 100F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell66.CanGrow = false;
            this.xrTableCell66.Dpi = 100F;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StylePriority.UseBackColor = false;
            this.xrTableCell66.StylePriority.UseTextAlignment = false;
            this.xrTableCell66.Text = "S - strong axis bottom (in^3)";
            this.xrTableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell66.Weight = 0.8292606455971827;
            this.xrTableCell66.WordWrap = false;
            // 
            // xrCC_SP_SSteelBottom
            // 
            this.xrCC_SP_SSteelBottom.CanGrow = false;
            this.xrCC_SP_SSteelBottom.Dpi = 100F;
            this.xrCC_SP_SSteelBottom.Name = "xrCC_SP_SSteelBottom";
            this.xrCC_SP_SSteelBottom.Text = " ";
            this.xrCC_SP_SSteelBottom.Weight = 0.43231448889938734;
            this.xrCC_SP_SSteelBottom.WordWrap = false;
            // 
            // xrCC_SP_SSteelBottomN
            // 
            this.xrCC_SP_SSteelBottomN.CanGrow = false;
            this.xrCC_SP_SSteelBottomN.Dpi = 100F;
            this.xrCC_SP_SSteelBottomN.Name = "xrCC_SP_SSteelBottomN";
            this.xrCC_SP_SSteelBottomN.Text = " ";
            this.xrCC_SP_SSteelBottomN.Weight = 0.43449792324994074;
            this.xrCC_SP_SSteelBottomN.WordWrap = false;
            // 
            // xrCC_SP_SSteelBottom3N
            // 
            this.xrCC_SP_SSteelBottom3N.CanGrow = false;
            this.xrCC_SP_SSteelBottom3N.Dpi = 100F;
            this.xrCC_SP_SSteelBottom3N.Name = "xrCC_SP_SSteelBottom3N";
            this.xrCC_SP_SSteelBottom3N.Text = " ";
            this.xrCC_SP_SSteelBottom3N.Weight = 0.43449786937419144;
            this.xrCC_SP_SSteelBottom3N.WordWrap = false;
            // 
            // xrCC_SP_SSteelBottomLRN
            // 
            this.xrCC_SP_SSteelBottomLRN.Dpi = 100F;
            this.xrCC_SP_SSteelBottomLRN.Name = "xrCC_SP_SSteelBottomLRN";
            this.xrCC_SP_SSteelBottomLRN.Weight = 0.43471453643964897;
            // 
            // xrCC_SP_SSteelBottomLR3N
            // 
            this.xrCC_SP_SSteelBottomLR3N.CanGrow = false;
            this.xrCC_SP_SSteelBottomLR3N.Dpi = 100F;
            this.xrCC_SP_SSteelBottomLR3N.Name = "xrCC_SP_SSteelBottomLR3N";
            this.xrCC_SP_SSteelBottomLR3N.Text = " ";
            this.xrCC_SP_SSteelBottomLR3N.Weight = 0.43471453643964897;
            this.xrCC_SP_SSteelBottomLR3N.WordWrap = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrCC_SP_SSteelTopConcN,
            this.xrCC_SP_SSteelTopConc3N,
            this.xrTableCell1053,
            this.xrTableCell75});
            this.xrTableRow13.Dpi = 100F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell71.CanGrow = false;
            this.xrTableCell71.Dpi = 100F;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StylePriority.UseBackColor = false;
            this.xrTableCell71.StylePriority.UseTextAlignment = false;
            this.xrTableCell71.Text = "S - strong axis T/slab (in^3)";
            this.xrTableCell71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell71.Weight = 0.8292606455971827;
            this.xrTableCell71.WordWrap = false;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.CanGrow = false;
            this.xrTableCell72.Dpi = 100F;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Text = "---";
            this.xrTableCell72.Weight = 0.43231448889938734;
            this.xrTableCell72.WordWrap = false;
            // 
            // xrCC_SP_SSteelTopConcN
            // 
            this.xrCC_SP_SSteelTopConcN.CanGrow = false;
            this.xrCC_SP_SSteelTopConcN.Dpi = 100F;
            this.xrCC_SP_SSteelTopConcN.Name = "xrCC_SP_SSteelTopConcN";
            this.xrCC_SP_SSteelTopConcN.Weight = 0.43449792324994074;
            this.xrCC_SP_SSteelTopConcN.WordWrap = false;
            // 
            // xrCC_SP_SSteelTopConc3N
            // 
            this.xrCC_SP_SSteelTopConc3N.CanGrow = false;
            this.xrCC_SP_SSteelTopConc3N.Dpi = 100F;
            this.xrCC_SP_SSteelTopConc3N.Name = "xrCC_SP_SSteelTopConc3N";
            this.xrCC_SP_SSteelTopConc3N.Weight = 0.43449786937419144;
            this.xrCC_SP_SSteelTopConc3N.WordWrap = false;
            // 
            // xrTableCell1053
            // 
            this.xrTableCell1053.Dpi = 100F;
            this.xrTableCell1053.Name = "xrTableCell1053";
            this.xrTableCell1053.Text = "---";
            this.xrTableCell1053.Weight = 0.43471453643964897;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.CanGrow = false;
            this.xrTableCell75.Dpi = 100F;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Text = "---";
            this.xrTableCell75.Weight = 0.43471453643964897;
            this.xrTableCell75.WordWrap = false;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell76,
            this.xrCC_SP_ISectYY,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell1054,
            this.xrTableCell80});
            this.xrTableRow14.Dpi = 100F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell76.CanGrow = false;
            this.xrTableCell76.Dpi = 100F;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseBackColor = false;
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "MOI - weak axis - Y (in^4)";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell76.Weight = 0.8292606455971827;
            this.xrTableCell76.WordWrap = false;
            // 
            // xrCC_SP_ISectYY
            // 
            this.xrCC_SP_ISectYY.CanGrow = false;
            this.xrCC_SP_ISectYY.Dpi = 100F;
            this.xrCC_SP_ISectYY.Name = "xrCC_SP_ISectYY";
            this.xrCC_SP_ISectYY.Text = " ";
            this.xrCC_SP_ISectYY.Weight = 0.43231448889938734;
            this.xrCC_SP_ISectYY.WordWrap = false;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.CanGrow = false;
            this.xrTableCell78.Dpi = 100F;
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Text = "---";
            this.xrTableCell78.Weight = 0.43449792324994074;
            this.xrTableCell78.WordWrap = false;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.CanGrow = false;
            this.xrTableCell79.Dpi = 100F;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Text = "---";
            this.xrTableCell79.Weight = 0.43449786937419144;
            this.xrTableCell79.WordWrap = false;
            // 
            // xrTableCell1054
            // 
            this.xrTableCell1054.Dpi = 100F;
            this.xrTableCell1054.Name = "xrTableCell1054";
            this.xrTableCell1054.Text = "---";
            this.xrTableCell1054.Weight = 0.43471453643964897;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.CanGrow = false;
            this.xrTableCell80.Dpi = 100F;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Text = "---";
            this.xrTableCell80.Weight = 0.43471453643964897;
            this.xrTableCell80.WordWrap = false;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell81,
            this.xrCC_SP_SyTop,
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell1059,
            this.xrTableCell85});
            this.xrTableRow15.Dpi = 100F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell81.CanGrow = false;
            this.xrTableCell81.Dpi = 100F;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StylePriority.UseBackColor = false;
            this.xrTableCell81.StylePriority.UseTextAlignment = false;
            this.xrTableCell81.Text = "S - weak axis top (in^3)";
            this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell81.Weight = 0.8292606455971827;
            this.xrTableCell81.WordWrap = false;
            // 
            // xrCC_SP_SyTop
            // 
            this.xrCC_SP_SyTop.CanGrow = false;
            this.xrCC_SP_SyTop.Dpi = 100F;
            this.xrCC_SP_SyTop.Name = "xrCC_SP_SyTop";
            this.xrCC_SP_SyTop.Text = " ";
            this.xrCC_SP_SyTop.Weight = 0.43231448889938734;
            this.xrCC_SP_SyTop.WordWrap = false;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.CanGrow = false;
            this.xrTableCell83.Dpi = 100F;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Text = "---";
            this.xrTableCell83.Weight = 0.43449792324994074;
            this.xrTableCell83.WordWrap = false;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.CanGrow = false;
            this.xrTableCell84.Dpi = 100F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Text = "---";
            this.xrTableCell84.Weight = 0.43449786937419144;
            this.xrTableCell84.WordWrap = false;
            // 
            // xrTableCell1059
            // 
            this.xrTableCell1059.Dpi = 100F;
            this.xrTableCell1059.Name = "xrTableCell1059";
            this.xrTableCell1059.Text = "---";
            this.xrTableCell1059.Weight = 0.43471453643964897;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.CanGrow = false;
            this.xrTableCell85.Dpi = 100F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "---";
            this.xrTableCell85.Weight = 0.43471453643964897;
            this.xrTableCell85.WordWrap = false;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell86,
            this.xrCC_SP_SyBottom,
            this.xrTableCell88,
            this.xrTableCell89,
            this.xrTableCell1061,
            this.xrTableCell90});
            this.xrTableRow16.Dpi = 100F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell86.CanGrow = false;
            this.xrTableCell86.Dpi = 100F;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StylePriority.UseBackColor = false;
            this.xrTableCell86.StylePriority.UseTextAlignment = false;
            this.xrTableCell86.Text = "S - weak axis bottom (in^3)";
            this.xrTableCell86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell86.Weight = 0.8292606455971827;
            this.xrTableCell86.WordWrap = false;
            // 
            // xrCC_SP_SyBottom
            // 
            this.xrCC_SP_SyBottom.CanGrow = false;
            this.xrCC_SP_SyBottom.Dpi = 100F;
            this.xrCC_SP_SyBottom.Name = "xrCC_SP_SyBottom";
            this.xrCC_SP_SyBottom.Text = " ";
            this.xrCC_SP_SyBottom.Weight = 0.43231448889938734;
            this.xrCC_SP_SyBottom.WordWrap = false;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.CanGrow = false;
            this.xrTableCell88.Dpi = 100F;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "---";
            this.xrTableCell88.Weight = 0.43449792324994074;
            this.xrTableCell88.WordWrap = false;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.CanGrow = false;
            this.xrTableCell89.Dpi = 100F;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "---";
            this.xrTableCell89.Weight = 0.43449786937419144;
            this.xrTableCell89.WordWrap = false;
            // 
            // xrTableCell1061
            // 
            this.xrTableCell1061.Dpi = 100F;
            this.xrTableCell1061.Name = "xrTableCell1061";
            this.xrTableCell1061.Text = "---";
            this.xrTableCell1061.Weight = 0.43471453643964897;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.CanGrow = false;
            this.xrTableCell90.Dpi = 100F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Text = "---";
            this.xrTableCell90.Weight = 0.43471453643964897;
            this.xrTableCell90.WordWrap = false;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell91,
            this.xrCC_SP_IyFlangeTop,
            this.xrTableCell93,
            this.xrTableCell94,
            this.xrTableCell1236,
            this.xrTableCell95});
            this.xrTableRow17.Dpi = 100F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell91.CanGrow = false;
            this.xrTableCell91.Dpi = 100F;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StylePriority.UseBackColor = false;
            this.xrTableCell91.StylePriority.UseTextAlignment = false;
            this.xrTableCell91.Text = "Iy - top flange (in^4)";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell91.Weight = 0.8292606455971827;
            this.xrTableCell91.WordWrap = false;
            // 
            // xrCC_SP_IyFlangeTop
            // 
            this.xrCC_SP_IyFlangeTop.CanGrow = false;
            this.xrCC_SP_IyFlangeTop.Dpi = 100F;
            this.xrCC_SP_IyFlangeTop.Name = "xrCC_SP_IyFlangeTop";
            this.xrCC_SP_IyFlangeTop.Text = " ";
            this.xrCC_SP_IyFlangeTop.Weight = 0.43231448889938734;
            this.xrCC_SP_IyFlangeTop.WordWrap = false;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.CanGrow = false;
            this.xrTableCell93.Dpi = 100F;
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Text = "---";
            this.xrTableCell93.Weight = 0.43449792324994074;
            this.xrTableCell93.WordWrap = false;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.CanGrow = false;
            this.xrTableCell94.Dpi = 100F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "---";
            this.xrTableCell94.Weight = 0.43449786937419144;
            this.xrTableCell94.WordWrap = false;
            // 
            // xrTableCell1236
            // 
            this.xrTableCell1236.Dpi = 100F;
            this.xrTableCell1236.Name = "xrTableCell1236";
            this.xrTableCell1236.Text = "---";
            this.xrTableCell1236.Weight = 0.43471453643964897;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.CanGrow = false;
            this.xrTableCell95.Dpi = 100F;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Text = "---";
            this.xrTableCell95.Weight = 0.43471453643964897;
            this.xrTableCell95.WordWrap = false;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell96,
            this.xrCC_SP_IyFlangeBot,
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrTableCell1383,
            this.xrTableCell100});
            this.xrTableRow18.Dpi = 100F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell96.CanGrow = false;
            this.xrTableCell96.Dpi = 100F;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StylePriority.UseBackColor = false;
            this.xrTableCell96.StylePriority.UseTextAlignment = false;
            this.xrTableCell96.Text = "Iy - bottom flange (in^4)";
            this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell96.Weight = 0.8292606455971827;
            this.xrTableCell96.WordWrap = false;
            // 
            // xrCC_SP_IyFlangeBot
            // 
            this.xrCC_SP_IyFlangeBot.CanGrow = false;
            this.xrCC_SP_IyFlangeBot.Dpi = 100F;
            this.xrCC_SP_IyFlangeBot.Name = "xrCC_SP_IyFlangeBot";
            this.xrCC_SP_IyFlangeBot.Text = " ";
            this.xrCC_SP_IyFlangeBot.Weight = 0.43231448889938734;
            this.xrCC_SP_IyFlangeBot.WordWrap = false;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.CanGrow = false;
            this.xrTableCell98.Dpi = 100F;
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Text = "---";
            this.xrTableCell98.Weight = 0.43449792324994074;
            this.xrTableCell98.WordWrap = false;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.CanGrow = false;
            this.xrTableCell99.Dpi = 100F;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Text = "---";
            this.xrTableCell99.Weight = 0.43449786937419144;
            this.xrTableCell99.WordWrap = false;
            // 
            // xrTableCell1383
            // 
            this.xrTableCell1383.Dpi = 100F;
            this.xrTableCell1383.Name = "xrTableCell1383";
            this.xrTableCell1383.Text = "---";
            this.xrTableCell1383.Weight = 0.43471453643964897;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.CanGrow = false;
            this.xrTableCell100.Dpi = 100F;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Text = "---";
            this.xrTableCell100.Weight = 0.43471453643964897;
            this.xrTableCell100.WordWrap = false;
            // 
            // xrTableRow641
            // 
            this.xrTableRow641.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrIncludeHaunchTableCell});
            this.xrTableRow641.Dpi = 100F;
            this.xrTableRow641.Name = "xrTableRow641";
            this.xrTableRow641.Weight = 1;
            // 
            // xrIncludeHaunchTableCell
            // 
            this.xrIncludeHaunchTableCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrIncludeHaunchTableCell.Dpi = 100F;
            this.xrIncludeHaunchTableCell.Name = "xrIncludeHaunchTableCell";
            this.xrIncludeHaunchTableCell.StylePriority.UseBackColor = false;
            this.xrIncludeHaunchTableCell.Weight = 3;
            this.xrIncludeHaunchTableCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrIncludeHaunchTableCell_BeforePrint);
            // 
            // ReportHeader7
            // 
            this.ReportHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable272});
            this.ReportHeader7.Dpi = 100F;
            this.ReportHeader7.HeightF = 25F;
            this.ReportHeader7.Name = "ReportHeader7";
            // 
            // xrTable272
            // 
            this.xrTable272.Dpi = 100F;
            this.xrTable272.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable272.Name = "xrTable272";
        }
    }
}
