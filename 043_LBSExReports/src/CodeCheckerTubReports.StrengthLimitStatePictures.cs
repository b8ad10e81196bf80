/*
 * Fills a set of report table cells with WMF formula images and binds the strength-limit-state
 * subreports to the shared DataSet. LoadPicturesForStrengthLimitState builds one base folder path
 * next to the running assembly. It then works table by table, wrapping the ConvertCellToPictureBox
 * calls for each table's cells in that table's BeginInit/EndInit pair, with each call pairing one
 * cell with one file path. SetStrengthLimitStateFlags does nothing unless StrengthLimitStateReport
 * is visible. When it runs, it points that subreport and DetailReport8 at GlobalDataSet through
 * dotted relation paths, then binds three flag cells' Tag properties to columns reached through
 * the deeper of those paths.
 */
using DevExpress.XtraReports.UI;
using System.IO;
using System.Reflection;

namespace LBSExReports {
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Holds no state of its own: each call recomputes the folder and repeats every
        /// cell-to-file pairing from scratch. File names are passed as literals, so renaming or
        /// moving an image file means editing the matching string here.
        /// </summary>
        private void LoadPicturesForStrengthLimitState() {
            // Assembly.Location is the full path of the loaded assembly file that contains this
            // code, so the images are looked up relative to where the report library itself sits,
            // not the process's current directory.
            string codePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The trailing separator lets every later call append a bare file name with plain
            // string concatenation. For an assembly in folder X, codePath becomes X\Reports\ on
            // Windows, and "IsCompact.wmf" then resolves to X\Reports\IsCompact.wmf.
            codePath = Path.Combine(codePath, "Reports") + Path.DirectorySeparatorChar;

            // XRTable.BeginInit suspends the table's own layout recalculation until the matching
            // EndInit. The cell changes inside each bracket are therefore applied to the table as
            // one batch, and every BeginInit below is closed by EndInit on the same table.
            xrTable39.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610181Image, codePath + "6.10.1.8-1.wmf");
            xrTable39.EndInit();

            xrTable38.BeginInit();
            // The two cells in this table get separate calls, and StraightBridge.wmf is handed to
            // another cell again later in xrTable67, so each cell is given its own picture from
            // the same file.
            ConvertCellToPictureBox(xrCC_StLS_610622_1Image, codePath + "IsCompact.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610622_2Image, codePath + "StraightBridge.wmf");
            xrTable38.EndInit();

            xrTable37.BeginInit();
            // FlangeFySmallerThan70ksi.wmf is also passed later for a cell in xrTable68. One file
            // path serves several cells, each through its own call.
            ConvertCellToPictureBox(xrCC_StLS_610622Image, codePath + "FlangeFySmallerThan70ksi.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6102111Image, codePath + "6.10.2.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6112131Image, codePath + "6.10.2.1.2-1.wmf");
            xrTable37.EndInit();

            xrTable184.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610622_3Image, codePath + "Is6.11.2.3satisfied.wmf");
            xrTable184.EndInit();

            xrTable180.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6106221Image, codePath + "6.10.6.2.2-1.wmf");
            xrTable180.EndInit();

            xrTable54.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107111Image, codePath + "6.11.7.1.1-1.wmf");
            xrTable54.EndInit();

            xrTable55.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107121Image, codePath + "6.10.7.1.2-1.wmf");
            xrTable55.EndInit();

            xrTable56.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107122Image, codePath + "6.10.7.1.2-2.wmf");
            xrTable56.EndInit();

            xrTable57.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107123Image, codePath + "6.10.7.1.2-3.wmf");
            xrTable57.EndInit();

            xrTable60.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107211Image, codePath + "6.10.7.2.1-1.wmf");
            xrTable60.EndInit();

            xrTable58.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107221Image, codePath + "6.10.7.2.2-1.wmf");
            xrTable58.EndInit();

            xrTable59.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107212Image, codePath + "6.11.7.2.1-2.wmf");
            xrTable59.EndInit();

            xrTable311.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61072_1Image, codePath + "fslabLessThan06fc.wmf");
            xrTable311.EndInit();

            xrTable61.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107222Image, codePath + "6.11.7.2.2-2.wmf");
            xrTable61.EndInit();

            xrTable345.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6117226Image, codePath + "6.11.7.2.2-6.wmf");
            xrTable345.EndInit();

            xrTable62.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610731Image, codePath + "6.10.7.3-1.wmf");
            xrTable62.EndInit();

            xrTable67.BeginInit();
            // This table holds five cells, so all five conversions happen inside a single
            // BeginInit/EndInit bracket rather than one bracket per cell.
            ConvertCellToPictureBox(xrCC_StLS_610623_1Image, codePath + "MayUseAppendixA6.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_2Image, codePath + "IsSectionComposite.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_3Image, codePath + "StraightBridge.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_4Image, codePath + "SkewLessEq20Deg.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_5Image, codePath + "DiaphragmsOrSupports.wmf");
            xrTable67.EndInit();

            xrTable68.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610623_6Image, codePath + "FlangeFySmallerThan70ksi.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6106231Image, codePath + "6.10.6.2.3-1_A6.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6106232Image, codePath + "6.10.6.2.3-1_A6.1-2.wmf");
            xrTable68.EndInit();

            xrTable72.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108111_1Image, codePath + "6.11.3.2-1.wmf");
            xrTable72.EndInit();

            xrTable78.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108131_1Image, codePath + "6.11.8.1.2-1.wmf");
            xrTable78.EndInit();

            xrTable74.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61182_1Image, codePath + "IsBottomFlangeStiffened.wmf");
            xrTable74.EndInit();

            xrTable75.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118221_Image, codePath + "6.11.8.2.2-1.wmf");
            xrTable75.EndInit();

            xrTable76.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118222_Image, codePath + "6.11.8.2.2-2.wmf");
            xrTable76.EndInit();

            xrTable183.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118223_Image, codePath + "6.11.8.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6118224_Image, codePath + "6.11.8.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6118225_Image, codePath + "6.11.8.2.2-5.wmf");
            xrTable183.EndInit();

            xrTable186.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118226_Image, codePath + "6.11.8.2.2-6.wmf");
            xrTable186.EndInit();

            xrTable347.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118227_Image, codePath + "6.11.8.2.2-7.wmf");
            xrTable347.EndInit();

            xrTable351.BeginInit();
            // The _ST and _UST cells in the next two tables get two different files, the plain
            // name and the one with the (1) suffix, so each of these two cells has its own image.
            ConvertCellToPictureBox(xrCC_StLS_6118228_Image_ST, codePath + "6.11.8.2.2-8.wmf");
            xrTable351.EndInit();

            xrTable352.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118228_Image_UST, codePath + "6.11.8.2.2-8(1).wmf");
            xrTable352.EndInit();

            xrTable350.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118229_Image, codePath + "6.11.8.2.2-9.wmf");
            xrTable350.EndInit();

            xrTable348.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61182210_Image, codePath + "6.11.8.2.2-10.wmf");
            // Several cells of the same table are converted back to back, mixing numbered and
            // unnumbered file names. Each cell is matched to a file only by its position in this
            // call list.
            ConvertCellToPictureBox(xrCC_StLS_611822_1_Image, codePath + "6.11.8.2.2.wmf");
            ConvertCellToPictureBox(xrCC_StLS_611822_2_Image, codePath + "6.11.8.2.2(1).wmf");
            ConvertCellToPictureBox(xrCC_StLS_61182211_Image, codePath + "6.11.8.2.2-11.wmf");
            xrTable348.EndInit();

            xrTable349.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61182212_Image, codePath + "6.11.8.2.2-12.wmf");
            xrTable349.EndInit();

            xrTable353.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_611823_Image, codePath + "6.11.8.2.3.wmf");
            xrTable353.EndInit();

            xrTable354.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118231_Image, codePath + "6.11.8.2.3-1.wmf");
            xrTable354.EndInit();

            xrTable355.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6118232_Image, codePath + "6.11.8.2.3-2.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6118233_Image, codePath + "6.11.8.2.3-3.wmf");
            xrTable355.EndInit();

            xrTable357.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_611831_Image, codePath + "6.10.7.2.2-2.wmf");
            xrTable357.EndInit();

            xrTable84.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108221Image, codePath + "6.10.8.2.2-1.wmf");
            xrTable84.EndInit();

            xrTable93.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108222Image, codePath + "6.10.8.2.2-2.wmf");
            xrTable93.EndInit();

            xrTable273.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108223Image, codePath + "6.10.8.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108224Image, codePath + "6.10.8.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108225Image, codePath + "6.10.8.2.2-5.wmf");
            xrTable273.EndInit();

            xrTable88.BeginInit();
            // Besides the numbered equation files, some cells take images named after a yes/no
            // question or a label. The conversion call is the same whatever the file shows.
            ConvertCellToPictureBox(xrCC_StLS_610823_1_1Image, codePath + "IsSectionPrismatic.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610823_1_2Image, codePath + "MinimumPanelFnc.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610823_1_3Image, codePath + "MinimumPanelFncLoc.wmf");
            // 6.10.8.2.2-1.wmf was already given to xrCC_StLS_6108221Image in xrTable84. It is
            // passed again here for a cell in a different table.
            ConvertCellToPictureBox(xrCC_StLS_6108231Image, codePath + "6.10.8.2.2-1.wmf");
            xrTable88.EndInit();

            xrTable101.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108232Image, codePath + "6.10.8.2.3-2.wmf");
            xrTable101.EndInit();

            xrTable100.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108233Image, codePath + "6.10.8.2.3-3.wmf");
            xrTable100.EndInit();

            xrTable99.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108234Image, codePath + "6.10.8.2.3-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108235Image, codePath + "6.10.8.2.3-5.wmf");
            xrTable99.EndInit();

            xrTable98.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108236Image, codePath + "6.10.8.2.3-6.wmf");
            xrTable98.EndInit();

            xrTable97.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108237Image, codePath + "6.10.8.2.3-7.wmf");
            xrTable97.EndInit();

            xrTable96.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108238Image, codePath + "6.10.8.2.3-8.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108239Image, codePath + "6.10.8.2.3-9.wmf");
            xrTable96.EndInit();

            xrTable95.BeginInit();
            // This table mixes labelled images (f0, fmid) with two numbered ones. All four
            // conversions run before xrTable95.EndInit.
            ConvertCellToPictureBox(xrCC_StLS_610823_2Image, codePath + "f0.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61082310Image, codePath + "6.10.8.2.3-10.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61082311Image, codePath + "6.10.8.2.3-11.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610823_3Image, codePath + "fmid.wmf");
            xrTable95.EndInit();

            xrTable94.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610823_1Image, codePath + "f2EqLargestCompressiveStress.wmf");
            xrTable94.EndInit();

            xrTable90.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610831Image, codePath + "6.10.7.2.2-2.wmf");
            xrTable90.EndInit();

            xrTable87.BeginInit();
            // Both cells in xrTable87 receive the same A6.1.1-1.wmf path, each in its own call.
            ConvertCellToPictureBox(xrCC_StLS_A6111_1Image, codePath + "A6.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6111_2Image, codePath + "A6.1.1-1.wmf");
            xrTable87.EndInit();

            xrTable92.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6121Image, codePath + "A6.1.2-1.wmf");
            xrTable92.EndInit();

            xrTable105.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6131Image, codePath + "A6.1.3-1.wmf");
            xrTable105.EndInit();

            xrTable109.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6141Image, codePath + "A6.1.4-1.wmf");
            xrTable109.EndInit();

            xrTable113.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6211Image, codePath + "A6.2.1-1.wmf");
            xrTable113.EndInit();

            xrTable117.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6212Image, codePath + "A6.2.1-2.wmf");
            xrTable117.EndInit();

            xrTable119.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6213Image, codePath + "A6.2.1-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6214Image, codePath + "A6.2.1-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6215Image, codePath + "A6.2.1-5.wmf");
            xrTable119.EndInit();

            xrTable123.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6221Image, codePath + "A6.2.2-1.wmf");
            xrTable123.EndInit();

            xrTable126.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6222Image, codePath + "A6.2.2-2.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6223Image, codePath + "A6.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6224Image, codePath + "A6.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6225Image, codePath + "A6.2.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6226Image, codePath + "A6.2.2-6.wmf");
            xrTable126.EndInit();

            xrTable130.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6321Image, codePath + "A6.3.2-1.wmf");
            xrTable130.EndInit();

            xrTable133.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6322Image, codePath + "A6.3.2-2.wmf");
            xrTable133.EndInit();

            xrTable137.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6331Image, codePath + "A6.3.3-1.wmf");
            xrTable137.EndInit();

            // xrTable133 is opened and closed a second time here for a different cell. The bracket
            // is balanced, so the table is back out of initialization afterwards.
            xrTable133.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6332Image, codePath + "A6.3.3-2.wmf");
            xrTable133.EndInit();

            xrTable143.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6333Image, codePath + "A6.3.3-3.wmf");
            xrTable143.EndInit();

            xrTable146.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6334Image, codePath + "A6.3.3-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6335Image, codePath + "A6.3.3-5.wmf");
            xrTable146.EndInit();

            xrTable149.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6336Image, codePath + "A6.3.3-6.wmf");
            xrTable149.EndInit();

            xrTable152.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6337Image, codePath + "A6.3.3-7.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6338Image, codePath + "A6.3.3-8.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6339Image, codePath + "A6.3.3-9.wmf");
            xrTable152.EndInit();

            xrTable155.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A63310Image, codePath + "A6.3.3-10.wmf");
            xrTable155.EndInit();

            xrTable158.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A63311Image, codePath + "A6.3.3-11.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A63312Image, codePath + "A6.3.3-12.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A633_1Image, codePath + "M2EqLargestEndMoment.wmf");
            xrTable158.EndInit();

            xrTable162.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A641Image, codePath + "A6.4-1.wmf");
            xrTable162.EndInit();

            xrTable166.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610911Image, codePath + "6.10.9.1-1.wmf");
            xrTable166.EndInit();

            xrTable170.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61092_1Image, codePath + "d0LessThan1.5D.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61092_2Image, codePath + "d0LessThan3.0D.wmf");
            xrTable170.EndInit();

            xrTable333.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61091_1Image, codePath + "IsEndPanel.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61091_2Image, codePath + "LongitudinalStiffenerPresent.wmf");
            xrTable333.EndInit();

            xrTable334.BeginInit();
            // The same two file names were used in xrTable37 for different cells, so these cells
            // show the same images in another part of the report.
            ConvertCellToPictureBox(xrCC_StLS_6102111_1Image, codePath + "6.10.2.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6102121_1Image, codePath + "6.10.2.1.2-1.wmf");
            xrTable334.EndInit();

            xrTable337.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61091_3Image, codePath + "PanelState.wmf");
            xrTable337.EndInit();

            xrTable173.BeginInit();
            // Cells in several later tables (xrTable173, xrTable188, xrTable175, xrTable187,
            // xrTable191, xrTable176) reuse the 6.10.9.3.2-4/-5/-6/-7 files. Suffixes such as _1
            // and _2 on the cell names keep each target cell distinct.
            ConvertCellToPictureBox(xrCC_StLS_610921Image, codePath + "6.10.9.2-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610922Image, codePath + "6.10.9.2-2.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109324Image, codePath + "6.10.9.3.2-4.wmf");
            xrTable173.EndInit();

            xrTable176.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109325Image, codePath + "6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109326Image, codePath + "6.10.9.3.2-6.wmf");
            xrTable176.EndInit();

            xrTable177.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61092_3Image, codePath + "kEq5.wmf");
            xrTable177.EndInit();

            xrTable182.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109321Image, codePath + "6.10.9.3.2-1.wmf");
            xrTable182.EndInit();

            xrTable185.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109322Image, codePath + "6.10.9.3.2-2.wmf");
            xrTable185.EndInit();

            xrTable188.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109323Image, codePath + "6.10.9.3.2-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109324_1Image, codePath + "6.10.9.3.2-4.wmf");
            xrTable188.EndInit();

            xrTable191.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109325_1Image, codePath + "6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109326_1Image, codePath + "6.10.9.3.2-6.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109327Image, codePath + "6.10.9.3.2-7.wmf");
            xrTable191.EndInit();

            xrTable192.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109328Image, codePath + "6.10.9.3.2-8.wmf");
            xrTable192.EndInit();

            xrTable175.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109331Image, codePath + "6.10.9.3.3-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109332Image, codePath + "6.10.9.3.3-2.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109324_2Image, codePath + "6.10.9.3.2-4.wmf");
            xrTable175.EndInit();

            xrTable187.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109325_2Image, codePath + "6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109326_2Image, codePath + "6.10.9.3.2-6.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109327_2Image, codePath + "6.10.9.3.2-7.wmf");
            xrTable187.EndInit();

            xrTable275.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610162Image, codePath + "6.10.1.6-2.wmf");
            xrTable275.EndInit();

            xrTable276.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610164Image, codePath + "6.10.1.6-4.wmf");
            xrTable276.EndInit();

            xrTable277.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610161Image, codePath + "6.10.1.6-1.wmf");
            xrTable277.EndInit();

            xrTable300.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610162_1Image, codePath + "6.10.1.6-2.wmf");
            xrTable300.EndInit();

            xrTable299.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_D6412Image, codePath + "D6.4.1-2.wmf");
            xrTable299.EndInit();

            xrTable298.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_D6414Image, codePath + "D6.4.1-4.wmf");
            xrTable298.EndInit();

            xrTable343.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61111_1Image, codePath + "IsBottomFlangeFullyEffective.wmf");
            xrTable343.EndInit();

            xrTable340.BeginInit();
            // Last table in the sequence. Nothing after this call depends on codePath, and the
            // method returns once xrTable340 leaves initialization.
            ConvertCellToPictureBox(xrCC_StLS_61111Image, codePath + "6.11.1.1.wmf");
            xrTable340.EndInit();
        }

        /// <summary>
        /// Must run after GlobalDataSet holds the named tables and relations. Each indexer lookup
        /// by name returns null when the name is missing, and reading TableName or RelationName on
        /// that null throws a NullReferenceException.
        /// </summary>
        private void SetStrengthLimitStateFlags() {
            // The early return skips all data binding, so a hidden subreport gets no DataSource,
            // no DataMember and none of the three flag bindings below.
            if (!StrengthLimitStateReport.Visible) {
                return;
            }

            // Both subreports share GlobalDataSet as their source. Each one narrows it only
            // through its own DataMember path.
            StrengthLimitStateReport.DataSource = GlobalDataSet;
            // Builds a dotted navigation path of the form GirderTable.<GirderPOI
            // relation>.<POIStrengthLS relation>, so the subreport iterates strength-limit rows as
            // children of each point-of-interest row, which are themselves children of a girder
            // row. The path only resolves if POIStrengthLS is defined on POITable, the child table
            // of the GirderPOI relation.
            StrengthLimitStateReport.DataMember =
                GlobalDataSet.Tables["GirderTable"].TableName +
                "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName;

            // DetailReport8 uses the same data source and extends the same path by one more
            // relation, so it lists rows one level below each strength-limit row.
            DetailReport8.DataSource = GlobalDataSet;
            // The added StLSBH segment is looked up on StrengthLimitStateTable, so the path only
            // resolves when that is the child table reached through POIStrengthLS. The first three
            // segments are rebuilt here rather than copied from
            // StrengthLimitStateReport.DataMember, so both chains must be changed together.
            DetailReport8.DataMember =
                GlobalDataSet.Tables["GirderTable"].TableName +
                "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName +
                "." +
                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSBH"].RelationName;

            // Passing null as the data source lets the binding resolve against the report's own
            // source. The member string is DetailReport8's path plus a column name, so DataMember
            // must be assigned before this line. Tag then carries the isCompact value of the
            // current row instead of displayed text.
            xrCC_StLS_F_IsCompact.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isCompact");
            // Same pattern as the previous binding, with the isComposite column of the row
            // DetailReport8 is positioned on.
            xrCC_StLS_F_IsComposite.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isComposite");
            // Third flag binding, for the isNegFlexure column. Every flag shares DetailReport8's
            // path, so a renamed column only needs its suffix changed here.
            xrCC_StLS_F_IsNegFlexure.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isNegFlexure");
        }
    }
}
