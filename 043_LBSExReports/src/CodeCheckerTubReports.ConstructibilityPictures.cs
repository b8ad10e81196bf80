/*
 * Prepares the constructibility part of the report in two separate steps.
 * LoadPicturesForConstructibility builds the path of a Reports folder beside the executing
 * assembly. Then, table by table, it passes each listed image cell and a .wmf file name from that
 * folder to ConvertCellToPictureBox, wrapping each table's calls in BeginInit and EndInit.
 * SetConstructibilityFlags runs only when the ConstructibilityReport band is visible. It points
 * that band and the nested DetailReport5 band at GlobalDataSet through relation paths, then binds
 * the Tag of two flag cells to columns reached through the deeper path. The two methods share the
 * report's fields, and neither calls the other.
 */
using System.Data;
using System.IO;
using System.Reflection;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : XtraReport
    {
        /// <summary>
        /// Source for both bands in SetConstructibilityFlags. It must hold the tables GirderTable,
        /// POITable and ConstructibilityTable with the child relations GirderPOI,
        /// POIConstructibility and ConstrBH. A missing table or relation makes the collection
        /// indexer return null, and reading its name then throws a NullReferenceException.
        /// </summary>
        private System.Data.DataSet GlobalDataSet;
        /// <summary>
        /// The visibility of this band decides whether SetConstructibilityFlags does anything at
        /// all. When the band is visible, it gets a three-level data member: the GirderTable name,
        /// then the GirderPOI relation, then the POIConstructibility relation.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ConstructibilityReport;
        /// <summary>
        /// Bound one relation deeper than ConstructibilityReport, through ConstrBH. Its DataMember
        /// string is also reused as the prefix of the two flag bindings, so it has to be set before
        /// those bindings are added.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        /// <summary>
        /// The tables and cells from here on, apart from the two flag cells, are the targets of
        /// LoadPicturesForConstructibility. Each cell is handled inside the BeginInit/EndInit pair
        /// of the table it is grouped with in that method. That is not always the table declared
        /// just above it; for example, xrCC_SeLS_6108223Image is handled with xrTable258.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable219;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610181Image;
        private DevExpress.XtraReports.UI.XRTable xrTable224;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6103213Image;
        private DevExpress.XtraReports.UI.XRTable xrTable223;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6103211Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6103212Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6103212_1Image;
        private DevExpress.XtraReports.UI.XRTable xrTable229;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6103221Image;
        private DevExpress.XtraReports.UI.XRTable xrTable233;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6103231Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6103213_1Image;
        private DevExpress.XtraReports.UI.XRTable xrTable237;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610324_1Image;
        private DevExpress.XtraReports.UI.XRTable xrTable245;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6109327Image;
        private DevExpress.XtraReports.UI.XRTable xrTable243;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6109325Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6109326Image;
        private DevExpress.XtraReports.UI.XRTable xrTable242;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6109331Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6109332Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6109324Image;
        private DevExpress.XtraReports.UI.XRTable xrTable241;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610331Image;
        private DevExpress.XtraReports.UI.XRTable xrTable260;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108231Image;
        private DevExpress.XtraReports.UI.XRTable xrTable267;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_61082310Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_61082311Image;
        private DevExpress.XtraReports.UI.XRTable xrTable261;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108232Image;
        private DevExpress.XtraReports.UI.XRTable xrTable262;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108233Image;
        private DevExpress.XtraReports.UI.XRTable xrTable258;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108222Image;
        private DevExpress.XtraReports.UI.XRTable xrTable263;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108234Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108235Image;
        private DevExpress.XtraReports.UI.XRTable xrTable268;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610823_1Image;
        private DevExpress.XtraReports.UI.XRTable xrTable257;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108221Image;
        private DevExpress.XtraReports.UI.XRTable xrTable265;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108237Image;
        private DevExpress.XtraReports.UI.XRTable xrTable264;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108236Image;
        private DevExpress.XtraReports.UI.XRTable xrTable266;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108238Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108239Image;
        /// <summary>
        /// Unlike the cells around them, these two receive no picture. SetConstructibilityFlags
        /// binds their Tag property to the isComposite and isTopNegStress columns, so each row's
        /// value is carried on the cell rather than printed as its text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_F_IsComposite;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_F_IsTopNegStress;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108223Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108224Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_6108225Image;
        private DevExpress.XtraReports.UI.XRTable xrTable293;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_610161Image;
        private DevExpress.XtraReports.UI.XRTable xrTable292;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_610164Image;
        private DevExpress.XtraReports.UI.XRTable xrTable291;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_610162Image;
        private DevExpress.XtraReports.UI.XRTable xrTable303;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_610162_1Image;
        private DevExpress.XtraReports.UI.XRTable xrTable302;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_D6412Image;
        private DevExpress.XtraReports.UI.XRTable xrTable301;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_D6414Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_610823_2Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_610823_3Image;
        private DevExpress.XtraReports.UI.XRTable xrTable309;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610324_2Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610823_1_1Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610823_1_2Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SeLS_610823_1_3Image;
        private DevExpress.XtraReports.UI.XRTable xrTable363;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611324Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611325Image;
        private DevExpress.XtraReports.UI.XRTable xrTable361;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611323Image;
        private DevExpress.XtraReports.UI.XRTable xrTable366;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611321Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611322Image;
        private DevExpress.XtraReports.UI.XRTable xrTable370;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_61182_1Image;
        private DevExpress.XtraReports.UI.XRTable xrTable371;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118221_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable372;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118222_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable373;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118223_Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118224_Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118225_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable374;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118226_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable375;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118227_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable376;
        /// <summary>
        /// The _ST and _UST cells sit in their own tables, xrTable376 and xrTable377. They receive
        /// the separate files 6.11.8.2.2-8.wmf and 6.11.8.2.2-8(1).wmf.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118228_Image_ST;
        private DevExpress.XtraReports.UI.XRTable xrTable377;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118228_Image_UST;
        private DevExpress.XtraReports.UI.XRTable xrTable378;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118229_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable379;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_61182210_Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611822_1_Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611822_2_Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_61182211_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable380;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_61182212_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable381;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_611823_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable382;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118231_Image;
        private DevExpress.XtraReports.UI.XRTable xrTable383;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118232_Image;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_C_6118233_Image;

        /// <summary>
        /// Attaches equation images to their cells. Files are found only by name under the Reports
        /// folder, so every .wmf named here has to exist there. Several names serve more than one
        /// cell; for example, 6.10.3.2.1-3.wmf goes to cells in xrTable224, xrTable366 and
        /// xrTable233.
        /// </summary>
        private void LoadPicturesForConstructibility()
        {
            // Assembly.Location is the full path of the loaded assembly file, so GetDirectoryName
            // gives the folder holding it. The images are therefore located relative to the
            // program's own folder, not the current working directory.
            string reportPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            reportPath = Path.Combine(reportPath, "Reports") + Path.DirectorySeparatorChar;
            // Each table enters initialization mode before its cells change and leaves it with
            // EndInit afterwards, so the table takes its cell changes as one batch. Every
            // BeginInit in this method is paired with an EndInit on the same table.
            xrTable219.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610181Image, reportPath + "6.10.1.8-1.wmf");
            xrTable219.EndInit();

            xrTable223.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6103211Image, reportPath + "6.10.3.2.1-1.wmf");
            // Both of these cells receive the same file, 6.10.8.1.1-1.wmf.
            ConvertCellToPictureBox(xrCC_SeLS_6103212Image, reportPath + "6.10.8.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6103212_1Image, reportPath + "6.10.8.1.1-1.wmf");
            xrTable223.EndInit();

            xrTable224.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6103213Image, reportPath + "6.10.3.2.1-3.wmf");
            xrTable224.EndInit();

            xrTable257.BeginInit();
            // The same 6.10.8.2.2-1.wmf file is given again to xrCC_SeLS_6108231Image in
            // xrTable260 below.
            ConvertCellToPictureBox(xrCC_SeLS_6108221Image, reportPath + "6.10.8.2.2-1.wmf");
            xrTable257.EndInit();

            xrTable258.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6108222Image, reportPath + "6.10.8.2.2-2.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6108223Image, reportPath + "6.10.8.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6108224Image, reportPath + "6.10.8.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6108225Image, reportPath + "6.10.8.2.2-5.wmf");
            xrTable258.EndInit();

            xrTable260.BeginInit();
            // xrTable260 gathers four cells: three with descriptive file names, plus the reused
            // 6.10.8.2.2-1.wmf.
            ConvertCellToPictureBox(xrCC_SeLS_610823_1_1Image, reportPath + "IsSectionPrismatic.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_610823_1_2Image, reportPath + "MinimumPanelFnc.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_610823_1_3Image, reportPath + "MinimumPanelFncLoc.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6108231Image, reportPath + "6.10.8.2.2-1.wmf");
            xrTable260.EndInit();

            xrTable261.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6108232Image, reportPath + "6.10.8.2.3-2.wmf");
            xrTable261.EndInit();

            xrTable262.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6108233Image, reportPath + "6.10.8.2.3-3.wmf");
            xrTable262.EndInit();

            xrTable263.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6108234Image, reportPath + "6.10.8.2.3-4.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6108235Image, reportPath + "6.10.8.2.3-5.wmf");
            xrTable263.EndInit();

            xrTable264.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6108236Image, reportPath + "6.10.8.2.3-6.wmf");
            xrTable264.EndInit();

            xrTable265.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6108237Image, reportPath + "6.10.8.2.3-7.wmf");
            xrTable265.EndInit();

            xrTable266.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6108238Image, reportPath + "6.10.8.2.3-8.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6108239Image, reportPath + "6.10.8.2.3-9.wmf");
            xrTable266.EndInit();

            xrTable267.BeginInit();
            // xrTable267 mixes cells from the C and SeLS name groups. The first and last cells get
            // f0.wmf and fmid.wmf, around the two numbered files.
            ConvertCellToPictureBox(xrCC_C_610823_2Image, reportPath + "f0.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_61082310Image, reportPath + "6.10.8.2.3-10.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_61082311Image, reportPath + "6.10.8.2.3-11.wmf");
            ConvertCellToPictureBox(xrCC_C_610823_3Image, reportPath + "fmid.wmf");
            xrTable267.EndInit();

            xrTable268.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610823_1Image, reportPath + "f2EqLargestCompressiveStress.wmf");
            xrTable268.EndInit();

            xrTable361.BeginInit();
            ConvertCellToPictureBox(xrCC_C_611323Image, reportPath + "6.11.3.2-3.wmf");
            xrTable361.EndInit();

            xrTable363.BeginInit();
            ConvertCellToPictureBox(xrCC_C_611324Image, reportPath + "6.11.3.2-4.wmf");
            ConvertCellToPictureBox(xrCC_C_611325Image, reportPath + "6.11.3.2-5.wmf");
            xrTable363.EndInit();

            xrTable229.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6103221Image, reportPath + "6.10.3.2.2-1.wmf");
            xrTable229.EndInit();

            xrTable366.BeginInit();
            ConvertCellToPictureBox(xrCC_C_611321Image, reportPath + "6.11.3.2-1.wmf");
            // This C cell takes the same 6.10.3.2.1-3.wmf file as the SeLS cells in xrTable224 and
            // xrTable233.
            ConvertCellToPictureBox(xrCC_C_611322Image, reportPath + "6.10.3.2.1-3.wmf");
            xrTable366.EndInit();

            xrTable370.BeginInit();
            ConvertCellToPictureBox(xrCC_C_61182_1Image, reportPath + "IsBottomFlangeStiffened.wmf");
            xrTable370.EndInit();

            xrTable371.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118221_Image, reportPath + "6.11.8.2.2-1.wmf");
            xrTable371.EndInit();

            xrTable372.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118222_Image, reportPath + "6.11.8.2.2-2.wmf");
            xrTable372.EndInit();

            xrTable373.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118223_Image, reportPath + "6.11.8.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_C_6118224_Image, reportPath + "6.11.8.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_C_6118225_Image, reportPath + "6.11.8.2.2-5.wmf");
            xrTable373.EndInit();

            xrTable374.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118226_Image, reportPath + "6.11.8.2.2-6.wmf");
            xrTable374.EndInit();

            xrTable375.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118227_Image, reportPath + "6.11.8.2.2-7.wmf");
            xrTable375.EndInit();

            xrTable376.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118228_Image_ST, reportPath + "6.11.8.2.2-8.wmf");
            xrTable376.EndInit();

            xrTable377.BeginInit();
            // The (1) suffix is part of the file name, so this file is distinct from
            // 6.11.8.2.2-8.wmf used for the _ST cell just above.
            ConvertCellToPictureBox(xrCC_C_6118228_Image_UST, reportPath + "6.11.8.2.2-8(1).wmf");
            xrTable377.EndInit();

            xrTable378.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118229_Image, reportPath + "6.11.8.2.2-9.wmf");
            xrTable378.EndInit();

            xrTable379.BeginInit();
            ConvertCellToPictureBox(xrCC_C_61182210_Image, reportPath + "6.11.8.2.2-10.wmf");
            // 6.11.8.2.2.wmf and 6.11.8.2.2(1).wmf are two separate files, placed between the -10
            // and -11 images in the same table.
            ConvertCellToPictureBox(xrCC_C_611822_1_Image, reportPath + "6.11.8.2.2.wmf");
            ConvertCellToPictureBox(xrCC_C_611822_2_Image, reportPath + "6.11.8.2.2(1).wmf");
            ConvertCellToPictureBox(xrCC_C_61182211_Image, reportPath + "6.11.8.2.2-11.wmf");
            xrTable379.EndInit();

            xrTable380.BeginInit();
            ConvertCellToPictureBox(xrCC_C_61182212_Image, reportPath + "6.11.8.2.2-12.wmf");
            xrTable380.EndInit();

            xrTable381.BeginInit();
            ConvertCellToPictureBox(xrCC_C_611823_Image, reportPath + "6.11.8.2.3.wmf");
            xrTable381.EndInit();

            xrTable382.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118231_Image, reportPath + "6.11.8.2.3-1.wmf");
            xrTable382.EndInit();

            xrTable383.BeginInit();
            ConvertCellToPictureBox(xrCC_C_6118232_Image, reportPath + "6.11.8.2.3-2.wmf");
            ConvertCellToPictureBox(xrCC_C_6118233_Image, reportPath + "6.11.8.2.3-3.wmf");
            xrTable383.EndInit();

            xrTable233.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6103231Image, reportPath + "6.10.3.2.3-1.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6103213_1Image, reportPath + "6.10.3.2.1-3.wmf");
            xrTable233.EndInit();

            xrTable309.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610324_2Image, reportPath + "Is6.10.1.7met.wmf");
            xrTable309.EndInit();

            xrTable237.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610324_1Image, reportPath + "fslabLessThan09fr.wmf");
            xrTable237.EndInit();

            xrTable241.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610331Image, reportPath + "6.10.3.3-1.wmf");
            xrTable241.EndInit();

            xrTable242.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6109331Image, reportPath + "6.10.9.3.3-1.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6109332Image, reportPath + "6.10.9.3.3-2.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6109324Image, reportPath + "6.10.9.3.2-4.wmf");
            xrTable242.EndInit();

            xrTable243.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6109325Image, reportPath + "6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6109326Image, reportPath + "6.10.9.3.2-6.wmf");
            xrTable243.EndInit();

            xrTable245.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6109327Image, reportPath + "6.10.9.3.2-7.wmf");
            xrTable245.EndInit();

            xrTable291.BeginInit();
            ConvertCellToPictureBox(xrCC_C_610162Image, reportPath + "6.10.1.6-2.wmf");
            xrTable291.EndInit();

            xrTable292.BeginInit();
            ConvertCellToPictureBox(xrCC_C_610164Image, reportPath + "6.10.1.6-4.wmf");
            xrTable292.EndInit();

            xrTable293.BeginInit();
            ConvertCellToPictureBox(xrCC_C_610161Image, reportPath + "6.10.1.6-1.wmf");
            xrTable293.EndInit();

            xrTable303.BeginInit();
            ConvertCellToPictureBox(xrCC_C_610162_1Image, reportPath + "6.10.1.6-2.wmf");
            xrTable303.EndInit();

            xrTable302.BeginInit();
            // The two D-prefixed files come last; like every other image, they are looked up in
            // the Reports folder.
            ConvertCellToPictureBox(xrCC_C_D6412Image, reportPath + "D6.4.1-2.wmf");
            xrTable302.EndInit();

            xrTable301.BeginInit();
            ConvertCellToPictureBox(xrCC_C_D6414Image, reportPath + "D6.4.1-4.wmf");
            xrTable301.EndInit();
        }

        /// <summary>
        /// Sets up data binding for the constructibility bands. Each DataMember is a dot-separated
        /// path that starts at a table name and continues through relation names, which the report
        /// follows from parent rows to child rows.
        /// </summary>
        private void SetConstructibilityFlags()
        {
            // With the band hidden, the method never touches GirderTable, the relations or the
            // flag cells, and no DataSource, DataMember or binding is set.
            if (ConstructibilityReport.Visible == false)
                return;

            //Bindings for isComposite and isTopNegStress flags
            ConstructibilityReport.DataSource = GlobalDataSet;
            // The names are read back through the DataSet instead of being written as literals,
            // and ToString on a name string returns that same string. The result is the
            // GirderTable name, the GirderPOI relation name and the POIConstructibility relation
            // name, joined by dots.
            ConstructibilityReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName.ToString()
                + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName.ToString()
                + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName.ToString();

            // DetailReport5 repeats the same three segments and adds the ConstrBH relation of
            // ConstructibilityTable, so it walks the child rows of each constructibility row. Its
            // path extends the parent band's path by exactly one relation.
            DetailReport5.DataSource = GlobalDataSet;
            DetailReport5.DataMember = GlobalDataSet.Tables["GirderTable"].TableName.ToString()
                + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName.ToString()
                + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName.ToString()
                + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrBH"].RelationName.ToString();

            // A null data source in the binding leaves the cell to use the data source of its
            // report. The data member is DetailReport5's path plus a column name. Example: with
            // the relation names as looked up, the member is
            // GirderTable.GirderPOI.POIConstructibility.ConstrBH.isComposite.
            xrCC_C_F_IsComposite.DataBindings.Add("Tag", null, DetailReport5.DataMember + ".isComposite");
            // Same path, ending in isTopNegStress. Both flag columns are therefore read from the
            // ConstrBH child rows, not from ConstructibilityTable itself.
            xrCC_C_F_IsTopNegStress.DataBindings.Add("Tag", null, DetailReport5.DataMember + ".isTopNegStress");
        }
    }
}
