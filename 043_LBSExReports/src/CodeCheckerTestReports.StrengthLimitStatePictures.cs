/*
 * Puts equation and condition images into cells of the strength limit state part of a DevExpress
 * report, and binds that part to the girder and point-of-interest data.
 * LoadPicturesForStrengthLimitState builds one folder path from the executing assembly's location.
 * It then walks many tables, opening each with BeginInit, handing each target cell and a .wmf file
 * path to ConvertCellToPictureBox, and closing with EndInit. SetStrengthLimitStateFlags returns at
 * once when StrengthLimitStateReport is hidden. Otherwise it points that report and its nested
 * DetailReport8 at GlobalDataSet through relation-name paths, and binds the Tag of three cells to
 * flag columns. Neither method calls the other, and they share only the report's fields.
 */
namespace LBSExReports
{
    #region

    using System;
    using System.Data.SQLite;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Linq.Expressions;
    using System.IO;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;

    #endregion

    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs one fixed sequence with no branches: every listed cell gets its file, in table
        /// order, with no check here on whether a file exists. The only value computed is the
        /// folder path. Everything after it is a BeginInit, one or more ConvertCellToPictureBox
        /// calls, then the matching EndInit. To add an image, put its call inside the Begin/End
        /// pair of the table that holds the cell, so the change is made while that table is in its
        /// init state.
        /// </summary>
        private void LoadPicturesForStrengthLimitState()
        {
            // Images are found next to the executing assembly, in a Reports folder, not next to
            // the working directory. The .wmf files must be deployed there with the assembly.
            String imagePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            imagePath = System.IO.Path.Combine(imagePath, "Reports") + System.IO.Path.DirectorySeparatorChar;

            // Each table is bracketed by BeginInit and EndInit, the ISupportInitialize pattern, so
            // its cells are changed as one batch. Every BeginInit in this method is matched by an
            // EndInit on the same table before the next table starts; keep that pairing when
            // editing.
            xrTable39.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610181Image, imagePath + @"6.10.1.8-1.wmf");
            xrTable39.EndInit();
            xrTable38.BeginInit();
            // A table can hold several image cells, and all of them are set inside one Begin/End
            // pair; here two cells of xrTable38 are done together.
            ConvertCellToPictureBox(xrCC_StLS_610622_1Image, imagePath + @"IsCompact.wmf");
            // File names are not unique per cell. StraightBridge.wmf is also used in xrTable67,
            // and FlangeFySmallerThan70ksi.wmf in xrTable68. Renaming a file therefore affects
            // every call that names it.
            ConvertCellToPictureBox(xrCC_StLS_610622_2Image, imagePath + @"StraightBridge.wmf");
            xrTable38.EndInit();
            xrTable37.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610622Image, imagePath + @"FlangeFySmallerThan70ksi.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6102111Image, imagePath + @"6.10.2.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6106221Image, imagePath + @"6.10.6.2.2-1.wmf");
            xrTable37.EndInit();
            xrTable54.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107111Image, imagePath + @"6.10.7.1.1-1.wmf");
            xrTable54.EndInit();
            xrTable55.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107121Image, imagePath + @"6.10.7.1.2-1.wmf");
            xrTable55.EndInit();
            xrTable56.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107122Image, imagePath + @"6.10.7.1.2-2.wmf");
            xrTable56.EndInit();
            xrTable57.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107123Image, imagePath + @"6.10.7.1.2-3.wmf");
            xrTable57.EndInit();
            xrTable60.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107211Image, imagePath + @"6.10.7.2.1-1.wmf");
            xrTable60.EndInit();
            xrTable58.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107221Image, imagePath + @"6.10.7.2.2-1.wmf");
            xrTable58.EndInit();
            xrTable59.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107212Image, imagePath + @"6.10.7.2.1-2.wmf");
            xrTable59.EndInit();
            xrTable311.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61072_1Image, imagePath + @"fslabLessThan06fc.wmf");
            xrTable311.EndInit();
            xrTable61.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6107222Image, imagePath + @"6.10.7.2.2-2.wmf");
            xrTable61.EndInit();
            xrTable62.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610731Image, imagePath + @"6.10.7.3-1.wmf");
            xrTable62.EndInit();
            xrTable67.BeginInit();
            // xrTable67 gets five images in one batch: four named-condition pictures and
            // StraightBridge.wmf again.
            ConvertCellToPictureBox(xrCC_StLS_610623_1Image, imagePath + @"MayUseAppendixA6.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_2Image, imagePath + @"IsSectionComposite.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_3Image, imagePath + @"StraightBridge.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_4Image, imagePath + @"SkewLessEq20Deg.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610623_5Image, imagePath + @"DiaphragmsOrSupports.wmf");
            xrTable67.EndInit();
            xrTable68.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610623_6Image, imagePath + @"FlangeFySmallerThan70ksi.wmf");
            // The two cells in this table take files whose names combine two equation labels with
            // an underscore. The string is passed as written; no parsing is done here.
            ConvertCellToPictureBox(xrCC_StLS_6106231Image, imagePath + @"6.10.6.2.3-1_A6.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6106232Image, imagePath + @"6.10.6.2.3-1_A6.1-2.wmf");
            xrTable68.EndInit();
            xrTable72.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108111_1Image, imagePath + @"6.10.8.1.1-1.wmf");
            // Both cells of xrTable72 get the same file, 6.10.8.1.1-1.wmf. xrTable78 and xrTable87
            // below follow the same pattern with their own files.
            ConvertCellToPictureBox(xrCC_StLS_6108111_2Image, imagePath + @"6.10.8.1.1-1.wmf");
            xrTable72.EndInit();
            xrTable74.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108121Image, imagePath + @"6.10.8.1.2-1.wmf");
            xrTable74.EndInit();
            xrTable78.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108131_1Image, imagePath + @"6.10.8.1.3-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108131_2Image, imagePath + @"6.10.8.1.3-1.wmf");
            xrTable78.EndInit();
            xrTable84.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108221Image, imagePath + @"6.10.8.2.2-1.wmf");
            xrTable84.EndInit();
            xrTable93.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108222Image, imagePath + @"6.10.8.2.2-2.wmf");
            xrTable93.EndInit();
            xrTable273.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108223Image, imagePath + @"6.10.8.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108224Image, imagePath + @"6.10.8.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108225Image, imagePath + @"6.10.8.2.2-5.wmf");
            xrTable273.EndInit();
            xrTable88.BeginInit();
            // Condition pictures and a numbered equation can share one table. xrTable88 has three
            // named-condition images followed by an equation image.
            ConvertCellToPictureBox(xrCC_StLS_610823_1_1Image, imagePath + @"IsSectionPrismatic.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610823_1_2Image, imagePath + @"MinimumPanelFnc.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610823_1_3Image, imagePath + @"MinimumPanelFncLoc.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108231Image, imagePath + @"6.10.8.2.2-1.wmf");
            xrTable88.EndInit();
            xrTable101.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108232Image, imagePath + @"6.10.8.2.3-2.wmf");
            xrTable101.EndInit();
            xrTable100.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108233Image, imagePath + @"6.10.8.2.3-3.wmf");
            xrTable100.EndInit();
            xrTable99.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108234Image, imagePath + @"6.10.8.2.3-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108235Image, imagePath + @"6.10.8.2.3-5.wmf");
            xrTable99.EndInit();
            xrTable98.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108236Image, imagePath + @"6.10.8.2.3-6.wmf");
            xrTable98.EndInit();
            xrTable97.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108237Image, imagePath + @"6.10.8.2.3-7.wmf");
            xrTable97.EndInit();
            xrTable96.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6108238Image, imagePath + @"6.10.8.2.3-8.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6108239Image, imagePath + @"6.10.8.2.3-9.wmf");
            xrTable96.EndInit();
            xrTable95.BeginInit();
            // xrTable95 mixes named images (f0.wmf, fmid.wmf) with numbered equation images. Four
            // cells are set in the order shown.
            ConvertCellToPictureBox(xrCC_StLS_610823_2Image, imagePath + @"f0.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61082310Image, imagePath + @"6.10.8.2.3-10.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61082311Image, imagePath + @"6.10.8.2.3-11.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610823_3Image, imagePath + @"fmid.wmf");
            xrTable95.EndInit();
            xrTable94.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610823_1Image, imagePath + @"f2EqLargestCompressiveStress.wmf");
            xrTable94.EndInit();
            xrTable90.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610831Image, imagePath + @"6.10.7.2.2-2.wmf");
            xrTable90.EndInit();
            xrTable87.BeginInit();
            // From here the files come from the A6 series, both cells of xrTable87 taking
            // A6.1.1-1.wmf. The naming and folder rules are unchanged.
            ConvertCellToPictureBox(xrCC_StLS_A6111_1Image, imagePath + @"A6.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6111_2Image, imagePath + @"A6.1.1-1.wmf");
            xrTable87.EndInit();
            xrTable92.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6121Image, imagePath + @"A6.1.2-1.wmf");
            xrTable92.EndInit();
            xrTable105.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6131Image, imagePath + @"A6.1.3-1.wmf");
            xrTable105.EndInit();
            xrTable109.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6141Image, imagePath + @"A6.1.4-1.wmf");
            xrTable109.EndInit();
            xrTable113.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6211Image, imagePath + @"A6.2.1-1.wmf");
            xrTable113.EndInit();
            xrTable117.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6212Image, imagePath + @"A6.2.1-2.wmf");
            xrTable117.EndInit();
            xrTable119.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6213Image, imagePath + @"A6.2.1-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6214Image, imagePath + @"A6.2.1-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6215Image, imagePath + @"A6.2.1-5.wmf");
            xrTable119.EndInit();
            xrTable123.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6221Image, imagePath + @"A6.2.2-1.wmf");
            xrTable123.EndInit();
            xrTable126.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6222Image, imagePath + @"A6.2.2-2.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6223Image, imagePath + @"A6.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6224Image, imagePath + @"A6.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6225Image, imagePath + @"A6.2.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6226Image, imagePath + @"A6.2.2-6.wmf");
            xrTable126.EndInit();
            xrTable130.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6321Image, imagePath + @"A6.3.2-1.wmf");
            xrTable130.EndInit();
            xrTable133.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6322Image, imagePath + @"A6.3.2-2.wmf");
            xrTable133.EndInit();
            xrTable137.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6331Image, imagePath + @"A6.3.3-1.wmf");
            xrTable137.EndInit();
            // xrTable133 is wrapped in a second Begin/End pair here, for a different cell than its
            // earlier block; each pair still closes before the next table opens.
            xrTable133.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6332Image, imagePath + @"A6.3.3-2.wmf");
            xrTable133.EndInit();
            xrTable143.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6333Image, imagePath + @"A6.3.3-3.wmf");
            xrTable143.EndInit();
            xrTable146.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6334Image, imagePath + @"A6.3.3-4.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6335Image, imagePath + @"A6.3.3-5.wmf");
            xrTable146.EndInit();
            xrTable149.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6336Image, imagePath + @"A6.3.3-6.wmf");
            xrTable149.EndInit();
            xrTable152.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A6337Image, imagePath + @"A6.3.3-7.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6338Image, imagePath + @"A6.3.3-8.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A6339Image, imagePath + @"A6.3.3-9.wmf");
            xrTable152.EndInit();
            xrTable155.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A63310Image, imagePath + @"A6.3.3-10.wmf");
            xrTable155.EndInit();
            xrTable158.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A63311Image, imagePath + @"A6.3.3-11.wmf");
            ConvertCellToPictureBox(xrCC_StLS_A63312Image, imagePath + @"A6.3.3-12.wmf");
            // The last cell of xrTable158 takes a named-condition image after two numbered A6.3.3
            // equations.
            ConvertCellToPictureBox(xrCC_StLS_A633_1Image, imagePath + @"M2EqLargestEndMoment.wmf");
            xrTable158.EndInit();
            xrTable162.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_A641Image, imagePath + @"A6.4-1.wmf");
            xrTable162.EndInit();
            xrTable166.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610911Image, imagePath + @"6.10.9.1-1.wmf");
            xrTable166.EndInit();
            xrTable170.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61092_1Image, imagePath + @"d0LessThan1.5D.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61092_2Image, imagePath + @"d0LessThan3.0D.wmf");
            xrTable170.EndInit();

            // This group and the ones after blank lines follow the same Begin/convert/End pattern.
            // d0LessThan1.5D.wmf is reused here after its use in xrTable170.
            xrTable179.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61092_4Image, imagePath + @"d0LessThan0.5D.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61092_5Image, imagePath + @"d0LessThan1.5D.wmf");
            xrTable179.EndInit();

            // xrTable333 and xrTable337 take named-condition images. xrTable334 between them
            // reuses 6.10.2.1.1-1.wmf, which xrTable37 also uses.
            xrTable333.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61091_1Image, imagePath + @"IsEndPanel.wmf");
            ConvertCellToPictureBox(xrCC_StLS_61091_2Image, imagePath + @"LongitudinalStiffenerPresent.wmf");
            xrTable333.EndInit();
            xrTable334.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6102111_1Image, imagePath + @"6.10.2.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6102121_1Image, imagePath + @"6.10.2.1.2-1.wmf");
            xrTable334.EndInit();
            xrTable337.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61091_3Image, imagePath + @"PanelState.wmf");
            xrTable337.EndInit();

            xrTable173.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610921Image, imagePath + @"6.10.9.2-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_610922Image, imagePath + @"6.10.9.2-2.wmf");
            // Files from 6.10.9.3.2-4 to -7 each appear in more than one table: xrTable173, 176,
            // 188, 191, 175 and 187 each point their own cells at them.
            ConvertCellToPictureBox(xrCC_StLS_6109324Image, imagePath + @"6.10.9.3.2-4.wmf");
            xrTable173.EndInit();
            xrTable176.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109325Image, imagePath + @"6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109326Image, imagePath + @"6.10.9.3.2-6.wmf");
            xrTable176.EndInit();
            xrTable177.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_61092_3Image, imagePath + @"kEq5.wmf");
            xrTable177.EndInit();
            xrTable182.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109321Image, imagePath + @"6.10.9.3.2-1.wmf");
            xrTable182.EndInit();
            xrTable185.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109322Image, imagePath + @"6.10.9.3.2-2.wmf");
            xrTable185.EndInit();
            xrTable188.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109323Image, imagePath + @"6.10.9.3.2-3.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109324_1Image, imagePath + @"6.10.9.3.2-4.wmf");
            xrTable188.EndInit();
            xrTable191.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109325_1Image, imagePath + @"6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109326_1Image, imagePath + @"6.10.9.3.2-6.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109327Image, imagePath + @"6.10.9.3.2-7.wmf");
            xrTable191.EndInit();
            xrTable192.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109328Image, imagePath + @"6.10.9.3.2-8.wmf");
            xrTable192.EndInit();
            xrTable175.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109331Image, imagePath + @"6.10.9.3.3-1.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109332Image, imagePath + @"6.10.9.3.3-2.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109324_2Image, imagePath + @"6.10.9.3.2-4.wmf");
            xrTable175.EndInit();
            xrTable187.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_6109325_2Image, imagePath + @"6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109326_2Image, imagePath + @"6.10.9.3.2-6.wmf");
            ConvertCellToPictureBox(xrCC_StLS_6109327_2Image, imagePath + @"6.10.9.3.2-7.wmf");
            xrTable187.EndInit();

            xrTable275.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610162Image, imagePath + @"6.10.1.6-2.wmf");
            xrTable275.EndInit();
            xrTable276.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610164Image, imagePath + @"6.10.1.6-4.wmf");
            xrTable276.EndInit();
            xrTable277.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610161Image, imagePath + @"6.10.1.6-1.wmf");
            xrTable277.EndInit();
            xrTable300.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_610162_1Image, imagePath + @"6.10.1.6-2.wmf");
            xrTable300.EndInit();
            xrTable299.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_D6412Image, imagePath + @"D6.4.1-2.wmf");
            xrTable299.EndInit();
            xrTable298.BeginInit();
            ConvertCellToPictureBox(xrCC_StLS_D6414Image, imagePath + @"D6.4.1-4.wmf");
            xrTable298.EndInit();

        }

        /// <summary>
        /// Binds data only when the strength limit state report is visible, so a hidden section
        /// costs no lookups and gets no bindings. The order inside matters:
        /// DetailReport8.DataMember must be set before the three binding lines, because they build
        /// their paths from it. GlobalDataSet must already hold GirderTable, POITable and
        /// StrengthLimitStateTable with the relations named below; the table and relation indexers
        /// return null for a missing name, and the next property access then throws a
        /// NullReferenceException.
        /// </summary>
        private void SetStrengthLimitStateFlags()
        {
            ///////////////////////////////////////////////////////////////////////
            // Set Strength Limit State data path
            if (StrengthLimitStateReport.Visible == false)
                return;

            // The DataSource is assigned before the DataMember, so the member path is read against
            // GlobalDataSet.
            this.StrengthLimitStateReport.DataSource = GlobalDataSet;
            // The member is a dot-separated navigation path: the root table name, then relation
            // names, each taken from the child relations of the table at that step. If the lookups
            // return the names used as keys, the result is "GirderTable.GirderPOI.POIStrengthLS".
            // The path walks from girders to their points of interest to the strength limit state
            // rows.
            this.StrengthLimitStateReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                       GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                       GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName;

            // DetailReport8 uses the same path with one more relation, StLSBH, from
            // StrengthLimitStateTable. It therefore lists the child rows of each strength limit
            // state row, one level deeper than StrengthLimitStateReport.
            this.DetailReport8.DataSource = GlobalDataSet;
            this.DetailReport8.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                       GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                       GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                       GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSBH"].RelationName;

            // Each binding targets the cell's Tag property, not its text. Its member is
            // DetailReport8's full path plus a column name, for example the path above followed by
            // ".StLSBH.isCompact". Passing null as the source leaves only that path to locate the
            // column, so the DetailReport8 path must be set first. The other two lines bind
            // isComposite and isNegFlexure the same way.
            this.xrCC_StLS_F_IsCompact.DataBindings.Add("Tag", null, this.DetailReport8.DataMember + ".isCompact");
            this.xrCC_StLS_F_IsComposite.DataBindings.Add("Tag", null, this.DetailReport8.DataMember + ".isComposite");
            this.xrCC_StLS_F_IsNegFlexure.DataBindings.Add("Tag", null, this.DetailReport8.DataMember + ".isNegFlexure");
        }
    }
}
