using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Bentley.Logging;
using System.Windows.Forms;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    { private void InitializeComponentPart17()
		{

			//*-*xrTableCell1227
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1227)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1227)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1227)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1227)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1227)).Name = "xrTableCell1227";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1227)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1227)).StylePriority.UseBorders = false;
			this.xrTableCell1227.Weight = 0.82006370760184066;
			//
			//*-*xrTableCell1228
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1228)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1228)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1228)).Name = "xrTableCell1228";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1228)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1228)).Text = "6.10.8.2.2-1";
			this.xrTableCell1228.Weight = 0.59640995102213329;
			//
			//*-*xrCC_SeLS_6108221Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221Image)).Name = "xrCC_SeLS_6108221Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221Image)).StylePriority.UseBorders = false;
			this.xrCC_SeLS_6108221Image.Weight = 1.5879415318664853;
			//
			//*-*xrTableCell1230
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).Name = "xrTableCell1230";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).Text = "Fnc";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1230)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1230.Weight = 0.52185870294629312;
			//
			//*-*xrCC_SeLS_6108221P1
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).Name = "xrCC_SeLS_6108221P1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_SeLS_6108221P1.Weight = 0.50694848103714211;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108221P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_6108221P1);

			//
			//*-*xrTableCell1232
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1232)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1232)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1232)).Name = "xrTableCell1232";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1232)).StylePriority.UseBorders = false;
			this.xrTableCell1232.Weight = 0.5964099458100331;
			//
			//*-*xrTableCell1233
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1233)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1233)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1233)).Name = "xrTableCell1233";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1233)).StylePriority.UseBorders = false;
			this.xrTableCell1233.Weight = 0.49203824378224215;
			//
			//*-*xrTable265
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).Dpi = 100F;



			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 700.0002F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).Name = "xrTable265";
			this.xrTable265.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow687});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).SizeF = new System.Drawing.SizeF(687F, 49.99988F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable265)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			//*-*xrTableRow687
			//
			this.xrTableRow687.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1284,
			this.xrTableCell1285,
			this.xrCC_SeLS_6108237Image,
			this.xrTableCell1287,
			this.xrCC_SeLS_6108237P1,
			this.xrTableCell1289,
			this.xrTableCell1290});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow687)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow687)).Name = "xrTableRow687";
			this.xrTableRow687.Weight = 1;
			//
			//*-*xrTableCell1284
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1284)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1284)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1284)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1284)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1284)).Name = "xrTableCell1284";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1284)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1284)).StylePriority.UseBorders = false;
			this.xrTableCell1284.Weight = 0.48034934016464738;
			//
			//*-*xrTableCell1285
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1285)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1285)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1285)).Name = "xrTableCell1285";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1285)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1285)).Text = "6.10.8.2.3-7";
			this.xrTableCell1285.Weight = 0.34934498290299876;
			//
			//*-*xrCC_SeLS_6108237Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237Image)).Name = "xrCC_SeLS_6108237Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237Image)).StylePriority.UseBorders = false;
			this.xrCC_SeLS_6108237Image.Weight = 0.9301309879470067;
			//
			//*-*xrTableCell1287
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).Name = "xrTableCell1287";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).Text = "Cb";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1287)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1287.Weight = 0.3056768637596553;
			//
			//*-*xrCC_SeLS_6108237P1
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).Name = "xrCC_SeLS_6108237P1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_SeLS_6108237P1.Weight = 0.29694322210846563;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108237P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_6108237P1);

			//
			//*-*xrTableCell1289
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1289)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1289)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1289)).Name = "xrTableCell1289";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1289)).StylePriority.UseBorders = false;
			this.xrTableCell1289.Weight = 0.3493449662907454;
			//
			//*-*xrTableCell1290
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1290)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1290)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1290)).Name = "xrTableCell1290";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1290)).StylePriority.UseBorders = false;
			this.xrTableCell1290.Weight = 0.28820963682648043;
			//
			//*-*xrTable264
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 675.0002F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).Name = "xrTable264";
			this.xrTable264.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow686});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).SizeF = new System.Drawing.SizeF(687F, 25F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable264)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			//*-*xrTableRow686
			//
			this.xrTableRow686.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1277,
			this.xrTableCell1278,
			this.xrCC_SeLS_6108236Image,
			this.xrTableCell1280,
			this.xrCC_SeLS_6108236P1,
			this.xrTableCell1282,
			this.xrTableCell1283});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow686)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow686)).Name = "xrTableRow686";
			this.xrTableRow686.Weight = 1;
			//
			//*-*xrTableCell1277
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1277)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1277)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1277)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1277)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1277)).Name = "xrTableCell1277";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1277)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1277)).StylePriority.UseBorders = false;
			this.xrTableCell1277.Weight = 0.48034932843291217;
			//
			//*-*xrTableCell1278
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1278)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1278)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1278)).Name = "xrTableCell1278";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1278)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1278)).Text = "6.10.8.2.3-6";
			this.xrTableCell1278.Weight = 0.34934497044890567;
			//
			//*-*xrCC_SeLS_6108236Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236Image)).Name = "xrCC_SeLS_6108236Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236Image)).StylePriority.UseBorders = false;
			this.xrCC_SeLS_6108236Image.Weight = 0.930131007063295;
			//
			//*-*xrTableCell1280
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).Name = "xrTableCell1280";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).Text = "Cb";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1280)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1280.Weight = 0.30567684043909843;
			//
			//*-*xrCC_SeLS_6108236P1
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).Name = "xrCC_SeLS_6108236P1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_SeLS_6108236P1.Weight = 0.2969432333206698;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108236P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_6108236P1);

			//
			//*-*xrTableCell1282
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1282)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1282)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1282)).Name = "xrTableCell1282";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1282)).StylePriority.UseBorders = false;
			this.xrTableCell1282.Weight = 0.3493449807463716;
			//
			//*-*xrTableCell1283
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1283)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1283)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1283)).Name = "xrTableCell1283";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1283)).StylePriority.UseBorders = false;
			this.xrTableCell1283.Weight = 0.2882096395487472;
			//
			//*-*xrTable266
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).Dpi = 100F;



			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 925.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).Name = "xrTable266";
			this.xrTable266.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow688,
			this.xrTableRow689});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).SizeF = new System.Drawing.SizeF(687F, 199.9989F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable266)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			//*-*xrTableRow688
			//
			this.xrTableRow688.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1291,
			this.xrTableCell1292,
			this.xrCC_SeLS_6108238Image,
			this.xrTableCell1294,
			this.xrCC_SeLS_6108238P1,
			this.xrTableCell1296,
			this.xrTableCell1297});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow688)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow688)).Name = "xrTableRow688";
			this.xrTableRow688.Weight = 1;
			//
			//*-*xrTableCell1291
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1291)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1291)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1291)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1291)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1291)).Name = "xrTableCell1291";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1291)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1291)).StylePriority.UseBorders = false;
			this.xrTableCell1291.Weight = 0.4803493560540455;
			//
			//*-*xrTableCell1292
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1292)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1292)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1292)).Name = "xrTableCell1292";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1292)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1292)).Text = "6.10.8.2.3-8";
			this.xrTableCell1292.Weight = 0.34934498666791747;
			//
			//*-*xrCC_SeLS_6108238Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238Image)).Name = "xrCC_SeLS_6108238Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238Image)).StylePriority.UseBorders = false;
			this.xrCC_SeLS_6108238Image.Weight = 0.9301309925041501;
			//
			//*-*xrTableCell1294
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).Name = "xrTableCell1294";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).Text = "Fcr";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1294)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1294.Weight = 0.30567685725578336;
			//
			//*-*xrCC_SeLS_6108238P1
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).Name = "xrCC_SeLS_6108238P1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_SeLS_6108238P1.Weight = 0.2969432348601918;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108238P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_NullableParameter);

			//
			//*-*xrTableCell1296
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1296)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1296)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1296)).Name = "xrTableCell1296";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1296)).StylePriority.UseBorders = false;
			this.xrTableCell1296.Weight = 0.34934498458232681;
			//
			//*-*xrTableCell1297
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1297)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1297)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1297)).Name = "xrTableCell1297";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1297)).StylePriority.UseBorders = false;
			this.xrTableCell1297.Weight = 0.2882095880755846;
			//
			//*-*xrTableRow689
			//
			this.xrTableRow689.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1298,
			this.xrTableCell1299,
			this.xrCC_SeLS_6108239Image,
			this.xrTableCell1301,
			this.xrCC_SeLS_6108239P1,
			this.xrTableCell1303,
			this.xrTableCell1304});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow689)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow689)).Name = "xrTableRow689";
			this.xrTableRow689.Weight = 1;
			//
			//*-*xrTableCell1298
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1298)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1298)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1298)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1298)).Name = "xrTableCell1298";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1298)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1298)).StylePriority.UseBorders = false;
			this.xrTableCell1298.Weight = 0.4803493560540455;
			//
			//*-*xrTableCell1299
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1299)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1299)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1299)).Name = "xrTableCell1299";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1299)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1299)).Text = "6.10.8.2.3-9";
			this.xrTableCell1299.Weight = 0.34934498666791747;
			//
			//*-*xrCC_SeLS_6108239Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239Image)).Name = "xrCC_SeLS_6108239Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239Image)).StylePriority.UseBorders = false;
			this.xrCC_SeLS_6108239Image.Weight = 0.9301309925041501;
			//
			//*-*xrTableCell1301
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1301)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1301)).Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1301)).Name = "xrTableCell1301";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1301)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1301)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1301)).Text = "rt";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1301)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1301.Weight = 0.30567685725578336;
			//
			//*-*xrCC_SeLS_6108239P1
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239P1)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239P1)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239P1)).Name = "xrCC_SeLS_6108239P1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239P1)).StylePriority.UseTextAlignment = false;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239P1)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_SeLS_6108239P1.Weight = 0.2969432348601918;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SeLS_6108239P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_NullableParameter);

			//
			//*-*xrTableCell1303
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1303)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1303)).Name = "xrTableCell1303";
			this.xrTableCell1303.Weight = 0.34934498458232681;
			//
			//*-*xrTableCell1304
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1304)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1304)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1304)).Name = "xrTableCell1304";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1304)).StylePriority.UseBorders = false;
			this.xrTableCell1304.Weight = 0.2882095880755846;
			//
			//*-*xrTable259
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).Dpi = 100F;



			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 275.0008F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).Name = "xrTable259";
			this.xrTable259.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow680});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).SizeF = new System.Drawing.SizeF(687F, 24.99998F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable259)).StylePriority.UseBorders = false;
			//
			//*-*xrTableRow680
			//
			this.xrTableRow680.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1241});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow680)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow680)).Name = "xrTableRow680";
			this.xrTableRow680.Weight = 1;
			//
			//*-*xrTableCell1241
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).Font = new System.Drawing.Font("Times New Roman", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).Name = "xrTableCell1241";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).Text = "6.10.8.2.3 – Lateral Torsional Buckling Resistance";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1241)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell1241.Weight = 3.0015223584728211;

			//
			//*-*DetailReport39
			//
			((DevExpress.XtraReports.UI.XtraReportBase)(DetailReport39)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			Detail51});
			((DevExpress.XtraReports.UI.XRControl)(DetailReport39)).Dpi = 100F;

			DetailReport39.Level = 2;
			((DevExpress.XtraReports.UI.XRControl)(DetailReport39)).Name = "DetailReport39";
			((DevExpress.XtraReports.UI.XRControl)(DetailReport39)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(DetailReport39_BeforePrint);

			//
			//*-*Detail51
			//
			((DevExpress.XtraReports.UI.XRControl)(Detail51)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable290,
			this.xrTable293,
			this.xrTable295,
			this.xrTable296,
			this.xrTable292,
			this.xrTable291,
			this.xrTable297,
			this.xrTable294});
			((DevExpress.XtraReports.UI.XRControl)(Detail51)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(Detail51)).HeightF = 225F;
			((DevExpress.XtraReports.UI.XRControl)(Detail51)).Name = "Detail51";
			//
			//*-*xrTable290
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).Dpi = 100F;



			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 3.814697E-05F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).Name = "xrTable290";
			this.xrTable290.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow578,
			this.xrTableRow727});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).SizeF = new System.Drawing.SizeF(686.6517F, 49.99996F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable290)).StylePriority.UseBorders = false;
			//
			//*-*xrTableRow578
			//
			this.xrTableRow578.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell548});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow578)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow578)).Name = "xrTableRow578";
			this.xrTableRow578.Weight = 1;
			//
			//*-*xrTableCell548
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).Font = new System.Drawing.Font("Times New Roman", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).Name = "xrTableCell548";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).Text = "6.11.3.2 – Flexure";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell548.Weight = 3.0015223584728211;
			//
			//*-*xrTableRow727
			//
			this.xrTableRow727.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1099});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow727)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow727)).Name = "xrTableRow727";
			this.xrTableRow727.Weight = 1;
			//
			//*-*xrTableCell1099
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).Font = new System.Drawing.Font("Times New Roman", 9.75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).Name = "xrTableCell1099";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).Text = "6.10.1.6 – Lateral Flange Stress Considerations";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1099)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell1099.Weight = 3.0015223584728211;
			//
			//*-*xrTable293
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 175F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).Name = "xrTable293";
			this.xrTable293.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow730});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).SizeF = new System.Drawing.SizeF(403F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable293)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			//*-*xrTableRow730
			//
			this.xrTableRow730.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1109,
			this.xrTableCell1113,
			this.xrCC_C_610161Image});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow730)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow730)).Name = "xrTableRow730";
			this.xrTableRow730.Weight = 1;
			//
			//*-*xrTableCell1109
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1109)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1109)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1109)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1109)).Name = "xrTableCell1109";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1109)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1109)).StylePriority.UseBorders = false;
			this.xrTableCell1109.Weight = 0.82219292227526344;
			//
			//*-*xrTableCell1113
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1113)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1113)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1113)).Name = "xrTableCell1113";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1113)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1113)).Text = "6.10.1.6-1";
			this.xrTableCell1113.Weight = 0.59795842378326126;
			//
			//*-*xrCC_C_610161Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161Image)).Name = "xrCC_C_610161Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161Image)).StylePriority.UseBorders = false;
			this.xrCC_C_610161Image.Weight = 1.5920643474460667;
			//
			//*-*xrTable295
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).Name = "xrTable295";
			this.xrTable295.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow738});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).SizeF = new System.Drawing.SizeF(146F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable295)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			//*-*xrTableRow738
			//
			this.xrTableRow738.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrCC_C_610162PR,
			this.xrTableCell1156});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow738)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow738)).Name = "xrTableRow738";
			this.xrTableRow738.Weight = 1;
			//
			//*-*xrCC_C_610162PR
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162PR)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162PR)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162PR)).Name = "xrCC_C_610162PR";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162PR)).StylePriority.UseBorders = false;
			this.xrCC_C_610162PR.Weight = 1.6438356035012018;
			//
			//*-*xrTableCell1156
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1156)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1156)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1156)).Name = "xrTableCell1156";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1156)).StylePriority.UseBorders = false;
			this.xrTableCell1156.Weight = 1.3561643964987982;
			//
			//*-*xrTable296
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).Name = "xrTable296";
			this.xrTable296.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow739});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).SizeF = new System.Drawing.SizeF(146F, 75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable296)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			//*-*xrTableRow739
			//
			this.xrTableRow739.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1158,
			this.xrTableCell1160});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow739)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow739)).Name = "xrTableRow739";
			this.xrTableRow739.Weight = 1;
			//
			//*-*xrTableCell1158
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1158)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1158)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1158)).Name = "xrTableCell1158";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1158)).StylePriority.UseBorders = false;
			this.xrTableCell1158.Weight = 1.6438356035012018;
			//
			//*-*xrTableCell1160
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1160)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1160)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1160)).Name = "xrTableCell1160";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1160)).StylePriority.UseBorders = false;
			this.xrTableCell1160.Weight = 1.3561643964987982;
			//
			//*-*xrTable292
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).Name = "xrTable292";
			this.xrTable292.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow729});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).SizeF = new System.Drawing.SizeF(403F, 75F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable292)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			//*-*xrTableRow729
			//
			this.xrTableRow729.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1106,
			this.xrTableCell1107,
			this.xrCC_C_610164Image});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow729)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow729)).Name = "xrTableRow729";
			this.xrTableRow729.Weight = 1;
			//
			//*-*xrTableCell1106
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1106)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1106)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1106)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1106)).Name = "xrTableCell1106";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1106)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1106)).StylePriority.UseBorders = false;
			this.xrTableCell1106.Weight = 0.82219292227526344;
			//
			//*-*xrTableCell1107
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1107)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1107)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1107)).Name = "xrTableCell1107";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1107)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1107)).Text = "6.10.1.6-4";
			this.xrTableCell1107.Weight = 0.59795842378326126;
			//
			//*-*xrCC_C_610164Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610164Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610164Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610164Image)).Name = "xrCC_C_610164Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610164Image)).StylePriority.UseBorders = false;
			this.xrCC_C_610164Image.Weight = 1.5920643474460667;
			//
			//*-*xrTable291
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).Name = "xrTable291";
			this.xrTable291.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow728});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).SizeF = new System.Drawing.SizeF(403F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable291)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			//*-*xrTableRow728
			//
			this.xrTableRow728.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1101,
			this.xrTableCell1103,
			this.xrCC_C_610162Image});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow728)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow728)).Name = "xrTableRow728";
			this.xrTableRow728.Weight = 1;
			//
			//*-*xrTableCell1101
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1101)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1101)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1101)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1101)).Name = "xrTableCell1101";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1101)).StylePriority.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1101)).StylePriority.UseBorders = false;
			this.xrTableCell1101.Weight = 0.82219292227526344;
			//
			//*-*xrTableCell1103
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1103)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1103)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1103)).Name = "xrTableCell1103";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1103)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1103)).Text = "6.10.1.6-2";
			this.xrTableCell1103.Weight = 0.59795842378326126;
			//
			//*-*xrCC_C_610162Image
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162Image)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162Image)).Name = "xrCC_C_610162Image";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162Image)).StylePriority.UseBorders = false;
			this.xrCC_C_610162Image.Weight = 1.5920643474460667;
			//
			//*-*xrTable297
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 175F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).Name = "xrTable297";
			this.xrTable297.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow740});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).SizeF = new System.Drawing.SizeF(146F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable297)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			//*-*xrTableRow740
			//
			this.xrTableRow740.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrCC_C_610161PR,
			this.xrCC_C_610161R});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow740)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow740)).Name = "xrTableRow740";
			this.xrTableRow740.Weight = 1;
			//
			//*-*xrCC_C_610161PR
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161PR)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161PR)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161PR)).Name = "xrCC_C_610161PR";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161PR)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161PR)).Text = "---";
			this.xrCC_C_610161PR.Weight = 1.6438356035012018;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161PR)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_PerfRatio);

			//
			//*-*xrCC_C_610161R
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161R)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161R)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161R)).Name = "xrCC_C_610161R";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161R)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161R)).Text = "---";
			this.xrCC_C_610161R.Weight = 1.3561643964987982;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610161R)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_ResultTF);

			//
			//*-*xrTable294
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable294)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable294)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable294)).LocationFloat = new DevExpress.Utils.PointFloat(403.5F, 50F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable294)).Name = "xrTable294";
			this.xrTable294.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow731,
			this.xrTableRow732,
			this.xrTableRow733,
			this.xrTableRow734,
			this.xrTableRow735,
			this.xrTableRow736,
			this.xrTableRow737});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable294)).SizeF = new System.Drawing.SizeF(138F, 175F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable294)).StylePriority.UseBorders = false;
			//
			//*-*xrTableRow731
			//
			this.xrTableRow731.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1117,
			this.xrCC_C_610162P1});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow731)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow731)).Name = "xrTableRow731";
			this.xrTableRow731.Weight = 1;
			//
			//*-*xrTableCell1117
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).Name = "xrTableCell1117";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).Text = "Lb";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1117)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1117.Weight = 1.5217391539873935;
			//
			//*-*xrCC_C_610162P1
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).Name = "xrCC_C_610162P1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_610162P1.Weight = 1.4782608460126065;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrCC_C_BeforePrint_NullableParameter);

			//
			//*-*xrTableRow732
			//
			this.xrTableRow732.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1119,
			this.xrCC_C_610162P2});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow732)).Dpi = 100F;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow732)).Name = "xrTableRow732";
			this.xrTableRow732.Weight = 1;
			//
			//*-*xrTableCell1119
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1119)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1119)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1119)).Name = "xrTableCell1119";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1119)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1119)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1119)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell1119.Weight = 1.5217391539873935;
			//
			//*-*xrCC_C_610162P2
			//
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).Dpi = 100F;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).Name = "xrCC_C_610162P2";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).Text = "---";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCC_C_610162P2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_610162P2.Weight = 1.4782608460126065;
		}
	}
}
