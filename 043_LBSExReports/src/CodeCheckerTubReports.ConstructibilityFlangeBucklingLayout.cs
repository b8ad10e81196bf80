/*
 * Lays out report tables whose rows hold seven cells: an equation number, an image, an italic
 * symbol and a "---" value cell hooked to a BeforePrint handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Cell Weight values are relative widths, so each row's seven cells split the table's
        /// 687-unit width in proportion.
        /// </summary>
        private void InitializeComponentPart16()
        {
            xrCC_SeLS_61082311P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_61082311P1.Weight = 0.2969432348601918;
            xrCC_SeLS_61082311P1.BeforePrint += xrCC_C_BeforePrint_61082311P1;

            xrTableCell1317.Dpi = 100F;
            xrTableCell1317.Name = "xrTableCell1317";
            xrTableCell1317.Weight = 0.3493449845823268;

            xrTableCell1318.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1318.Dpi = 100F;
            xrTableCell1318.Name = "xrTableCell1318";
            xrTableCell1318.StylePriority.UseBorders = false;
            xrTableCell1318.Weight = 0.2882095880755846;

            xrTableRow750.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1246,
                xrTableCell1251,
                xrCC_C_610823_3Image,
                xrTableCell1258,
                xrCC_C_610823_3P1,
                xrTableCell1265,
                xrTableCell1267});
            xrTableRow750.Dpi = 100F;
            xrTableRow750.Name = "xrTableRow750";
            xrTableRow750.Weight = 1D;
            xrTableCell1246.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell1246.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell1246.Dpi = 100F;
            xrTableCell1246.Name = "xrTableCell1246";
            xrTableCell1246.StylePriority.UseBackColor = false;
            xrTableCell1246.StylePriority.UseBorders = false;
            xrTableCell1246.Weight = 0.48034936082439833;
            xrTableCell1251.Dpi = 100F;
            xrTableCell1251.Name = "xrTableCell1251";
            xrTableCell1251.Weight = 0.34934498189756463;
            xrCC_C_610823_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_C_610823_3Image.Dpi = 100F;
            xrCC_C_610823_3Image.Name = "xrCC_C_610823_3Image";
            xrCC_C_610823_3Image.StylePriority.UseBorders = false;
            xrCC_C_610823_3Image.Weight = 0.9301309925041501;
            xrTableCell1258.Dpi = 100F;
            xrTableCell1258.Name = "xrTableCell1258";
            xrTableCell1258.Weight = 0.30567685725578336;
            xrCC_C_610823_3P1.Dpi = 100F;
            xrCC_C_610823_3P1.Name = "xrCC_C_610823_3P1";
            xrCC_C_610823_3P1.StylePriority.UseTextAlignment = false;
            xrCC_C_610823_3P1.Text = "---";
            xrCC_C_610823_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_C_610823_3P1.Weight = 0.2969432348601918;
            xrCC_C_610823_3P1.BeforePrint += xrCC_C_BeforePrint_NullableParameter;
            xrTableCell1265.Dpi = 100F;
            xrTableCell1265.Name = "xrTableCell1265";
            xrTableCell1265.Weight = 0.3493449845823268;
            xrTableCell1267.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1267.Dpi = 100F;
            xrTableCell1267.Name = "xrTableCell1267";
            xrTableCell1267.StylePriority.UseBorders = false;
            xrTableCell1267.Weight = 0.2882095880755846;
            xrTable261.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable261.Dpi = 100F;
            xrTable261.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 400.0008F);
            xrTable261.Name = "xrTable261";
            xrTable261.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow682});
            xrTable261.SizeF = new System.Drawing.SizeF(687F, 49.99988F);
            xrTable261.StylePriority.UseBorders = false;
            xrTable261.StylePriority.UseTextAlignment = false;
            xrTable261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow682.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell1249,
                xrTableCell1250,
                xrCC_SeLS_6108232Image,
                xrTableCell1252,
                xrCC_SeLS_6108232P1,
                xrTableCell1254,
                xrTableCell1255});
            xrTableRow682.Dpi = 100F;
            xrTableRow682.Name = "xrTableRow682";
            xrTableRow682.Weight = 1D;
            xrTableCell1249.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell1249.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell1249.Dpi = 100F;
            xrTableCell1249.Multiline = true;
            xrTableCell1249.Name = "xrTableCell1249";
            xrTableCell1249.StylePriority.UseBackColor = false;
            xrTableCell1249.StylePriority.UseBorders = false;
            xrTableCell1249.Weight = 0.4803493557157403;
            xrTableCell1250.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1250.Dpi = 100F;
            xrTableCell1250.Name = "xrTableCell1250";
            xrTableCell1250.StylePriority.UseBorders = false;
            xrTableCell1250.Text = "6.10.8.2.3-2";
            xrTableCell1250.Weight = 0.34934498693856164;
            xrCC_SeLS_6108232Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108232Image.Dpi = 100F;
            xrCC_SeLS_6108232Image.Name = "xrCC_SeLS_6108232Image";
            xrCC_SeLS_6108232Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108232Image.Weight = 0.9301310257864528;
            xrTableCell1252.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1252.Dpi = 100F;
            xrTableCell1252.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell1252.Name = "xrTableCell1252";
            xrTableCell1252.StylePriority.UseBorders = false;
            xrTableCell1252.StylePriority.UseFont = false;
            xrTableCell1252.StylePriority.UseTextAlignment = false;
            xrTableCell1252.Text = "Fnc";
            xrTableCell1252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1252.Weight = 0.30567684064846257;
            xrCC_SeLS_6108232P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108232P1.CanGrow = false;
            xrCC_SeLS_6108232P1.Dpi = 100F;
            xrCC_SeLS_6108232P1.Name = "xrCC_SeLS_6108232P1";
            xrCC_SeLS_6108232P1.StylePriority.UseBorders = false;
            xrCC_SeLS_6108232P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108232P1.Text = "---";
            xrCC_SeLS_6108232P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108232P1.Weight = 0.2969432265565313;
            xrCC_SeLS_6108232P1.BeforePrint += xrCC_C_BeforePrint_6108232P1;
            xrTableCell1254.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1254.Dpi = 100F;
            xrTableCell1254.Name = "xrTableCell1254";
            xrTableCell1254.StylePriority.UseBorders = false;
            xrTableCell1254.Weight = 0.34934496377243;
            xrTableCell1255.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1255.Dpi = 100F;
            xrTableCell1255.Name = "xrTableCell1255";
            xrTableCell1255.StylePriority.UseBorders = false;
            xrTableCell1255.Weight = 0.2882096005818211;
            xrTable262.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable262.Dpi = 100F;
            xrTable262.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 450.0006F);
            xrTable262.Name = "xrTable262";
            xrTable262.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow683});
            xrTable262.SizeF = new System.Drawing.SizeF(687F, 25F);
            xrTable262.StylePriority.UseBorders = false;
            xrTable262.StylePriority.UseTextAlignment = false;
            xrTable262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow683.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell1256,
                xrTableCell1257,
                xrCC_SeLS_6108233Image,
                xrTableCell1259,
                xrCC_SeLS_6108233P1,
                xrTableCell1261,
                xrTableCell1262});
            xrTableRow683.Dpi = 100F;
            xrTableRow683.Name = "xrTableRow683";
            xrTableRow683.Weight = 1D;
            xrTableCell1256.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell1256.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell1256.Dpi = 100F;
            xrTableCell1256.Multiline = true;
            xrTableCell1256.Name = "xrTableCell1256";
            xrTableCell1256.StylePriority.UseBackColor = false;
            xrTableCell1256.StylePriority.UseBorders = false;
            xrTableCell1256.Weight = 0.4803493587416043;
            xrTableCell1257.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1257.Dpi = 100F;
            xrTableCell1257.Name = "xrTableCell1257";
            xrTableCell1257.StylePriority.UseBorders = false;
            xrTableCell1257.Text = "6.10.8.2.3-3";
            xrTableCell1257.Weight = 0.3493449648874144;
            xrCC_SeLS_6108233Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108233Image.Dpi = 100F;
            xrCC_SeLS_6108233Image.Name = "xrCC_SeLS_6108233Image";
            xrCC_SeLS_6108233Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108233Image.Weight = 0.9301309711431347;
            xrTableCell1259.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1259.Dpi = 100F;
            xrTableCell1259.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell1259.Name = "xrTableCell1259";
            xrTableCell1259.StylePriority.UseBorders = false;
            xrTableCell1259.StylePriority.UseFont = false;
            xrTableCell1259.StylePriority.UseTextAlignment = false;
            xrTableCell1259.Text = "Fnc";
            xrTableCell1259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1259.Weight = 0.30567685066421624;
            xrCC_SeLS_6108233P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108233P1.CanGrow = false;
            xrCC_SeLS_6108233P1.Dpi = 100F;
            xrCC_SeLS_6108233P1.Name = "xrCC_SeLS_6108233P1";
            xrCC_SeLS_6108233P1.StylePriority.UseBorders = false;
            xrCC_SeLS_6108233P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108233P1.Text = "---";
            xrCC_SeLS_6108233P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108233P1.Weight = 0.29694322588011673;
            xrCC_SeLS_6108233P1.BeforePrint += xrCC_C_BeforePrint_6108233P1;
            xrTableCell1261.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1261.Dpi = 100F;
            xrTableCell1261.Name = "xrTableCell1261";
            xrTableCell1261.StylePriority.UseBorders = false;
            xrTableCell1261.Weight = 0.34934498207825404;
            xrTableCell1262.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1262.Dpi = 100F;
            xrTableCell1262.Name = "xrTableCell1262";
            xrTableCell1262.StylePriority.UseBorders = false;
            xrTableCell1262.Weight = 0.28820964660525944;
            xrTable258.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable258.Dpi = 100F;
            xrTable258.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 75F);
            xrTable258.Name = "xrTable258";
            xrTable258.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow679,
                xrTableRow696,
                xrTableRow697,
                xrTableRow698});
            xrTable258.SizeF = new System.Drawing.SizeF(687F, 199.9995F);
            xrTable258.StylePriority.UseBorders = false;
            xrTable258.StylePriority.UseTextAlignment = false;
            xrTable258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow679.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell1234,
                xrTableCell1235,
                xrCC_SeLS_6108222Image,
                xrTableCell1237,
                xrCC_SeLS_6108222P1,
                xrTableCell1239,
                xrTableCell1240});
            xrTableRow679.Dpi = 100F;
            xrTableRow679.Name = "xrTableRow679";
            xrTableRow679.Weight = 1D;
            xrTableCell1234.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell1234.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell1234.Dpi = 100F;
            xrTableCell1234.Multiline = true;
            xrTableCell1234.Name = "xrTableCell1234";
            xrTableCell1234.StylePriority.UseBackColor = false;
            xrTableCell1234.StylePriority.UseBorders = false;
            xrTableCell1234.Weight = 0.4803493589327803;
            xrTableCell1235.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1235.Dpi = 100F;
            xrTableCell1235.Name = "xrTableCell1235";
            xrTableCell1235.StylePriority.UseBorders = false;
            xrTableCell1235.Text = "6.10.8.2.2-2";
            xrTableCell1235.Weight = 0.3493449860536045;
            xrCC_SeLS_6108222Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108222Image.Dpi = 100F;
            xrCC_SeLS_6108222Image.Name = "xrCC_SeLS_6108222Image";
            xrCC_SeLS_6108222Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108222Image.Weight = 0.9301309903608728;
            xrTableCell1237.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1237.Dpi = 100F;
            xrTableCell1237.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell1237.Name = "xrTableCell1237";
            xrTableCell1237.StylePriority.UseBorders = false;
            xrTableCell1237.StylePriority.UseFont = false;
            xrTableCell1237.StylePriority.UseTextAlignment = false;
            xrTableCell1237.Text = "Fnc";
            xrTableCell1237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1237.Weight = 0.30567687109534775;
            xrCC_SeLS_6108222P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108222P1.CanGrow = false;
            xrCC_SeLS_6108222P1.Dpi = 100F;
            xrCC_SeLS_6108222P1.Name = "xrCC_SeLS_6108222P1";
            xrCC_SeLS_6108222P1.StylePriority.UseBorders = false;
            xrCC_SeLS_6108222P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108222P1.Text = "---";
            xrCC_SeLS_6108222P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108222P1.Weight = 0.296943236899548;
            xrCC_SeLS_6108222P1.BeforePrint += xrCC_C_BeforePrint_6108222P1;
            xrTableCell1239.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1239.Dpi = 100F;
            xrTableCell1239.Name = "xrTableCell1239";
            xrTableCell1239.StylePriority.UseBorders = false;
            xrTableCell1239.Weight = 0.3493449646265732;
            xrTableCell1240.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1240.Dpi = 100F;
            xrTableCell1240.Name = "xrTableCell1240";
            xrTableCell1240.StylePriority.UseBorders = false;
            xrTableCell1240.Weight = 0.28820959203127433;
            xrTableRow696.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell18,
                xrTableCell67,
                xrCC_SeLS_6108223Image,
                xrTableCell177,
                xrCC_SeLS_6108223P1,
                xrTableCell206,
                xrTableCell231});
            xrTableRow696.Dpi = 100F;
            xrTableRow696.Name = "xrTableRow696";
            xrTableRow696.Weight = 1D;
            xrTableCell18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell18.Dpi = 100F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBackColor = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.Weight = 0.4803493589327803;
            xrTableCell67.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell67.Dpi = 100F;
            xrTableCell67.Name = "xrTableCell67";
            xrTableCell67.StylePriority.UseBorders = false;
            xrTableCell67.Text = "6.10.8.2.2-3";
            xrTableCell67.Weight = 0.3493449860536045;
            xrCC_SeLS_6108223Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108223Image.Dpi = 100F;
            xrCC_SeLS_6108223Image.Name = "xrCC_SeLS_6108223Image";
            xrCC_SeLS_6108223Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108223Image.Weight = 0.9301309903608728;
            xrTableCell177.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell177.Dpi = 100F;
            xrTableCell177.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell177.Name = "xrTableCell177";
            xrTableCell177.StylePriority.UseBorders = false;
            xrTableCell177.StylePriority.UseFont = false;
            xrTableCell177.StylePriority.UseTextAlignment = false;
            xrTableCell177.Text = "λf";
            xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell177.Weight = 0.30567687109534775;
            xrCC_SeLS_6108223P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108223P1.Dpi = 100F;
            xrCC_SeLS_6108223P1.Name = "xrCC_SeLS_6108223P1";
            xrCC_SeLS_6108223P1.StylePriority.UseBorders = false;
            xrCC_SeLS_6108223P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108223P1.Text = "---";
            xrCC_SeLS_6108223P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108223P1.Weight = 0.296943236899548;
            xrCC_SeLS_6108223P1.BeforePrint += xrCC_C_BeforePrint_NullableParameter;
            xrTableCell206.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell206.Dpi = 100F;
            xrTableCell206.Name = "xrTableCell206";
            xrTableCell206.StylePriority.UseBorders = false;
            xrTableCell206.Weight = 0.3493449646265732;
            xrTableCell231.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell231.Dpi = 100F;
            xrTableCell231.Name = "xrTableCell231";
            xrTableCell231.StylePriority.UseBorders = false;
            xrTableCell231.Weight = 0.28820959203127433;
            xrTableRow697.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell254,
                xrTableCell255,
                xrCC_SeLS_6108224Image,
                xrTableCell284,
                xrCC_SeLS_6108224P1,
                xrTableCell299,
                xrTableCell303});
            xrTableRow697.Dpi = 100F;
            xrTableRow697.Name = "xrTableRow697";
            xrTableRow697.Weight = 1D;
            xrTableCell254.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell254.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell254.Dpi = 100F;
            xrTableCell254.Name = "xrTableCell254";
            xrTableCell254.StylePriority.UseBackColor = false;
            xrTableCell254.StylePriority.UseBorders = false;
            xrTableCell254.Weight = 0.4803493589327803;
            xrTableCell255.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell255.Dpi = 100F;
            xrTableCell255.Name = "xrTableCell255";
            xrTableCell255.StylePriority.UseBorders = false;
            xrTableCell255.Text = "6.10.8.2.2-4";
            xrTableCell255.Weight = 0.3493449860536045;
            xrCC_SeLS_6108224Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108224Image.Dpi = 100F;
            xrCC_SeLS_6108224Image.Name = "xrCC_SeLS_6108224Image";
            xrCC_SeLS_6108224Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108224Image.Weight = 0.9301309903608728;
            xrTableCell284.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell284.Dpi = 100F;
            xrTableCell284.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell284.Name = "xrTableCell284";
            xrTableCell284.StylePriority.UseBorders = false;
            xrTableCell284.StylePriority.UseFont = false;
            xrTableCell284.StylePriority.UseTextAlignment = false;
            xrTableCell284.Text = "λpf";
            xrTableCell284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell284.Weight = 0.30567687109534775;
            xrCC_SeLS_6108224P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108224P1.Dpi = 100F;
            xrCC_SeLS_6108224P1.Name = "xrCC_SeLS_6108224P1";
            xrCC_SeLS_6108224P1.StylePriority.UseBorders = false;
            xrCC_SeLS_6108224P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108224P1.Text = "---";
            xrCC_SeLS_6108224P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108224P1.Weight = 0.296943236899548;
            xrCC_SeLS_6108224P1.BeforePrint += xrCC_C_BeforePrint_NullableParameter;
            xrTableCell299.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell299.Dpi = 100F;
            xrTableCell299.Name = "xrTableCell299";
            xrTableCell299.StylePriority.UseBorders = false;
            xrTableCell299.Weight = 0.3493449646265732;
            xrTableCell303.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell303.Dpi = 100F;
            xrTableCell303.Name = "xrTableCell303";
            xrTableCell303.StylePriority.UseBorders = false;
            xrTableCell303.Weight = 0.28820959203127433;
            xrTableRow698.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell311,
                xrTableCell314,
                xrCC_SeLS_6108225Image,
                xrTableCell419,
                xrCC_SeLS_6108225P1,
                xrTableCell449,
                xrTableCell453});
            xrTableRow698.Dpi = 100F;
            xrTableRow698.Name = "xrTableRow698";
            xrTableRow698.Weight = 1D;
            xrTableCell311.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell311.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell311.Dpi = 100F;
            xrTableCell311.Name = "xrTableCell311";
            xrTableCell311.StylePriority.UseBackColor = false;
            xrTableCell311.StylePriority.UseBorders = false;
            xrTableCell311.Weight = 0.4803493589327803;
            xrTableCell314.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell314.Dpi = 100F;
            xrTableCell314.Name = "xrTableCell314";
            xrTableCell314.StylePriority.UseBorders = false;
            xrTableCell314.Text = "6.10.8.2.2-5";
            xrTableCell314.Weight = 0.3493449860536045;
            xrCC_SeLS_6108225Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108225Image.Dpi = 100F;
            xrCC_SeLS_6108225Image.Name = "xrCC_SeLS_6108225Image";
            xrCC_SeLS_6108225Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108225Image.Weight = 0.9301309903608728;
            xrTableCell419.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell419.Dpi = 100F;
            xrTableCell419.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell419.Name = "xrTableCell419";
            xrTableCell419.StylePriority.UseBorders = false;
            xrTableCell419.StylePriority.UseFont = false;
            xrTableCell419.StylePriority.UseTextAlignment = false;
            xrTableCell419.Text = "λrf";
            xrTableCell419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell419.Weight = 0.30567687109534775;
            xrCC_SeLS_6108225P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108225P1.Dpi = 100F;
            xrCC_SeLS_6108225P1.Name = "xrCC_SeLS_6108225P1";
            xrCC_SeLS_6108225P1.StylePriority.UseBorders = false;
            xrCC_SeLS_6108225P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108225P1.Text = "---";
            xrCC_SeLS_6108225P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108225P1.Weight = 0.296943236899548;
            xrCC_SeLS_6108225P1.BeforePrint += xrCC_C_BeforePrint_NullableParameter;
            xrTableCell449.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell449.Dpi = 100F;
            xrTableCell449.Name = "xrTableCell449";
            xrTableCell449.StylePriority.UseBorders = false;
            xrTableCell449.Weight = 0.3493449646265732;
            xrTableCell453.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell453.Dpi = 100F;
            xrTableCell453.Name = "xrTableCell453";
            xrTableCell453.StylePriority.UseBorders = false;
            xrTableCell453.Weight = 0.28820959203127433;
            xrTable263.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable263.Dpi = 100F;
            xrTable263.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 525.0006F);
            xrTable263.Name = "xrTable263";
            xrTable263.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow684,
                xrTableRow685});
            xrTable263.SizeF = new System.Drawing.SizeF(687F, 149.9996F);
            xrTable263.StylePriority.UseBorders = false;
            xrTable263.StylePriority.UseTextAlignment = false;
            xrTable263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow684.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell1263,
                xrTableCell1264,
                xrCC_SeLS_6108234Image,
                xrTableCell1266,
                xrCC_SeLS_6108234P1,
                xrTableCell1268,
                xrTableCell1269});
            xrTableRow684.Dpi = 100F;
            xrTableRow684.Name = "xrTableRow684";
            xrTableRow684.Weight = 1D;
            xrTableCell1263.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell1263.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell1263.Dpi = 100F;
            xrTableCell1263.Multiline = true;
            xrTableCell1263.Name = "xrTableCell1263";
            xrTableCell1263.StylePriority.UseBackColor = false;
            xrTableCell1263.StylePriority.UseBorders = false;
            xrTableCell1263.Weight = 0.4803493471456186;
            xrTableCell1264.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1264.Dpi = 100F;
            xrTableCell1264.Name = "xrTableCell1264";
            xrTableCell1264.StylePriority.UseBorders = false;
            xrTableCell1264.Text = "6.10.8.2.3-4";
            xrTableCell1264.Weight = 0.34934498554628035;
            xrCC_SeLS_6108234Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108234Image.Dpi = 100F;
            xrCC_SeLS_6108234Image.Name = "xrCC_SeLS_6108234Image";
            xrCC_SeLS_6108234Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108234Image.Weight = 0.9301309901579434;
            xrTableCell1266.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1266.Dpi = 100F;
            xrTableCell1266.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell1266.Name = "xrTableCell1266";
            xrTableCell1266.StylePriority.UseBorders = false;
            xrTableCell1266.StylePriority.UseFont = false;
            xrTableCell1266.StylePriority.UseTextAlignment = false;
            xrTableCell1266.Text = "Lp";
            xrTableCell1266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1266.Weight = 0.30567684401877504;
            xrCC_SeLS_6108234P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108234P1.CanGrow = false;
            xrCC_SeLS_6108234P1.Dpi = 100F;
            xrCC_SeLS_6108234P1.Name = "xrCC_SeLS_6108234P1";
            xrCC_SeLS_6108234P1.StylePriority.UseBorders = false;
            xrCC_SeLS_6108234P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108234P1.Text = "---";
            xrCC_SeLS_6108234P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108234P1.Weight = 0.2969432457004327;
            xrCC_SeLS_6108234P1.BeforePrint += xrCC_C_BeforePrint_NullableParameter;
            xrTableCell1268.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1268.Dpi = 100F;
            xrTableCell1268.Name = "xrTableCell1268";
            xrTableCell1268.StylePriority.UseBorders = false;
            xrTableCell1268.Weight = 0.34934496711593355;
            xrTableCell1269.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1269.Dpi = 100F;
            xrTableCell1269.Name = "xrTableCell1269";
            xrTableCell1269.StylePriority.UseBorders = false;
            xrTableCell1269.Weight = 0.28820962031501607;
            xrTableRow685.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell1270,
                xrTableCell1271,
                xrCC_SeLS_6108235Image,
                xrTableCell1273,
                xrCC_SeLS_6108235P1,
                xrTableCell1275,
                xrTableCell1276});
            xrTableRow685.Dpi = 100F;
            xrTableRow685.Name = "xrTableRow685";
            xrTableRow685.Weight = 1D;
            xrTableCell1270.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell1270.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell1270.Dpi = 100F;
            xrTableCell1270.Name = "xrTableCell1270";
            xrTableCell1270.StylePriority.UseBackColor = false;
            xrTableCell1270.StylePriority.UseBorders = false;
            xrTableCell1270.Weight = 0.4803493471456186;
            xrTableCell1271.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1271.Dpi = 100F;
            xrTableCell1271.Name = "xrTableCell1271";
            xrTableCell1271.StylePriority.UseBorders = false;
            xrTableCell1271.Text = "6.10.8.2.3-5";
            xrTableCell1271.Weight = 0.34934498554628035;
            xrCC_SeLS_6108235Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_6108235Image.Dpi = 100F;
            xrCC_SeLS_6108235Image.Name = "xrCC_SeLS_6108235Image";
            xrCC_SeLS_6108235Image.StylePriority.UseBorders = false;
            xrCC_SeLS_6108235Image.Weight = 0.9301309901579434;
            xrTableCell1273.Dpi = 100F;
            xrTableCell1273.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell1273.Name = "xrTableCell1273";
            xrTableCell1273.StylePriority.UseFont = false;
            xrTableCell1273.StylePriority.UseTextAlignment = false;
            xrTableCell1273.Text = "Lr";
            xrTableCell1273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1273.Weight = 0.30567684401877504;
            xrCC_SeLS_6108235P1.CanGrow = false;
            xrCC_SeLS_6108235P1.Dpi = 100F;
            xrCC_SeLS_6108235P1.Name = "xrCC_SeLS_6108235P1";
            xrCC_SeLS_6108235P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_6108235P1.Text = "---";
            xrCC_SeLS_6108235P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_6108235P1.Weight = 0.2969432457004327;
            xrCC_SeLS_6108235P1.BeforePrint += xrCC_C_BeforePrint_NullableParameter;
            xrTableCell1275.Dpi = 100F;
            xrTableCell1275.Name = "xrTableCell1275";
            xrTableCell1275.Weight = 0.34934496711593355;
            xrTableCell1276.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1276.Dpi = 100F;
            xrTableCell1276.Name = "xrTableCell1276";
            xrTableCell1276.StylePriority.UseBorders = false;
            xrTableCell1276.Weight = 0.28820962031501607;
            xrTable268.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable268.Dpi = 100F;
            xrTable268.LocationFloat = new DevExpress.Utils.PointFloat(0.0007629395F, 1225.001F);
            xrTable268.Name = "xrTable268";
            xrTable268.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow692});
            xrTable268.SizeF = new System.Drawing.SizeF(687F, 49.99988F);
            xrTable268.StylePriority.UseBorders = false;
            xrTable268.StylePriority.UseTextAlignment = false;
            xrTable268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow692.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell1319,
                xrTableCell1320,
                xrCC_SeLS_610823_1Image,
                xrTableCell1322,
                xrCC_SeLS_610823_1P1,
                xrTableCell1324,
                xrTableCell1325});
            xrTableRow692.Dpi = 100F;
            xrTableRow692.Name = "xrTableRow692";
            xrTableRow692.Weight = 1D;
            xrTableCell1319.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            xrTableCell1319.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1319.Dpi = 100F;
            xrTableCell1319.Multiline = true;
            xrTableCell1319.Name = "xrTableCell1319";
            xrTableCell1319.StylePriority.UseBackColor = false;
            xrTableCell1319.StylePriority.UseBorders = false;
            xrTableCell1319.Weight = 0.48034934432271975;
            xrTableCell1320.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1320.Dpi = 100F;
            xrTableCell1320.Name = "xrTableCell1320";
            xrTableCell1320.StylePriority.UseBorders = false;
            xrTableCell1320.Weight = 0.3493449741459176;
            xrCC_SeLS_610823_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_610823_1Image.Dpi = 100F;
            xrCC_SeLS_610823_1Image.Name = "xrCC_SeLS_610823_1Image";
            xrCC_SeLS_610823_1Image.StylePriority.UseBorders = false;
            xrCC_SeLS_610823_1Image.Weight = 0.9301309782028636;
            xrTableCell1322.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1322.Dpi = 100F;
            xrTableCell1322.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            xrTableCell1322.Name = "xrTableCell1322";
            xrTableCell1322.StylePriority.UseBorders = false;
            xrTableCell1322.StylePriority.UseFont = false;
            xrTableCell1322.StylePriority.UseTextAlignment = false;
            xrTableCell1322.Text = "f2";
            xrTableCell1322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1322.Weight = 0.30567685061033456;
            xrCC_SeLS_610823_1P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrCC_SeLS_610823_1P1.CanGrow = false;
            xrCC_SeLS_610823_1P1.Dpi = 100F;
            xrCC_SeLS_610823_1P1.Name = "xrCC_SeLS_610823_1P1";
            xrCC_SeLS_610823_1P1.StylePriority.UseBorders = false;
            xrCC_SeLS_610823_1P1.StylePriority.UseTextAlignment = false;
            xrCC_SeLS_610823_1P1.Text = "---";
            xrCC_SeLS_610823_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCC_SeLS_610823_1P1.Weight = 0.29694322109379345;
            xrCC_SeLS_610823_1P1.BeforePrint += xrCC_C_BeforePrint_NullableParameter;
            xrTableCell1324.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1324.Dpi = 100F;
            xrTableCell1324.Name = "xrTableCell1324";
            xrTableCell1324.StylePriority.UseBorders = false;
            xrTableCell1324.Weight = 0.34934496989057673;
            xrTableCell1325.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1325.Dpi = 100F;
            xrTableCell1325.Name = "xrTableCell1325";
            xrTableCell1325.StylePriority.UseBorders = false;
            xrTableCell1325.Weight = 0.288209661733794;
            xrTable257.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable257.Dpi = 100F;
            xrTable257.LocationFloat = new DevExpress.Utils.PointFloat(0.0007629395F, 50F);
            xrTable257.Name = "xrTable257";
            xrTable257.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                xrTableRow678});
            xrTable257.SizeF = new System.Drawing.SizeF(687F, 25F);
            xrTable257.StylePriority.UseBorders = false;
            xrTable257.StylePriority.UseTextAlignment = false;
            xrTable257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow678.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell1227,
                xrTableCell1228,
                xrCC_SeLS_6108221Image,
                xrTableCell1230,
                xrCC_SeLS_6108221P1,
                xrTableCell1232,
                xrTableCell1233});
            xrTableRow678.Dpi = 100F;
            xrTableRow678.Name = "xrTableRow678";
            xrTableRow678.Weight = 1D;
        }

    }
}
