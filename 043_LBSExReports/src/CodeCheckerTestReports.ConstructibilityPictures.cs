/*
 * Fills the constructibility section of the code-check report with formula pictures and binds its
 * detail bands to the global data set. LoadPicturesForConstructibility goes through the section's
 * tables one at a time. For each XRTable it opens an init block, passes each of that table's
 * picture cells with a .wmf path to ConvertCellToPictureBox, and closes the block.
 * SetConstructibilityFlags does nothing while the ConstructibilityReport band is hidden. Otherwise
 * it points that band at the constructibility rows under each girder's points of interest, nests
 * DetailReport5 one relation deeper, and binds two cells' Tag properties to flag columns of those
 * nested rows; every table and relation it names must already exist in GlobalDataSet.
 */
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Reflection;

namespace LBSExReports
{
    /// <summary>
    /// DevExpress.XtraReports.UI.XtraReport report
    /// </summary>
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Outer detail band for this section. SetConstructibilityFlags uses its Visible flag to
        /// decide whether any data binding for the section happens at all.
        /// </summary>
        private DetailReportBand ConstructibilityReport;
        /// <summary>
        /// Detail band nested one level below ConstructibilityReport. Its data member extends that
        /// band's path by the ConstrBH relation, so it yields the child rows of each
        /// constructibility row.
        /// </summary>
        private DetailReportBand DetailReport5;
        /// <summary>
        /// Each XRTable field here opens and closes an init block in
        /// LoadPicturesForConstructibility around the calls that fill the Image cells declared
        /// after it.
        /// </summary>
        private XRTable xrTable219;
        private XRTableCell xrCC_SeLS_610181Image;
        private XRTable xrTable224;
        private XRTableCell xrCC_SeLS_6103213Image;
        private XRTable xrTable223;
        private XRTableCell xrCC_SeLS_6103211Image;
        private XRTableCell xrCC_SeLS_6103212Image;
        private XRTableCell xrCC_SeLS_6103212_1Image;
        private XRTable xrTable229;
        private XRTableCell xrCC_SeLS_6103221Image;
        private XRTable xrTable233;
        private XRTableCell xrCC_SeLS_6103231Image;
        private XRTableCell xrCC_SeLS_6103213_1Image;
        private XRTable xrTable237;
        private XRTableCell xrCC_SeLS_610324_1Image;
        private XRTable xrTable245;
        private XRTableCell xrCC_SeLS_6109327Image;
        private XRTable xrTable244;
        private XRTableCell xrCC_SeLS_61033_3Image;
        private XRTable xrTable243;
        private XRTableCell xrCC_SeLS_6109325Image;
        private XRTableCell xrCC_SeLS_6109326Image;
        private XRTable xrTable242;
        private XRTableCell xrCC_SeLS_6109331Image;
        private XRTableCell xrCC_SeLS_6109332Image;
        private XRTableCell xrCC_SeLS_6109324Image;
        private XRTable xrTable241;
        private XRTableCell xrCC_SeLS_610331Image;
        private XRTable xrTable260;
        private XRTableCell xrCC_SeLS_6108231Image;
        private XRTable xrTable267;
        private XRTableCell xrCC_SeLS_61082310Image;
        private XRTableCell xrCC_SeLS_61082311Image;
        private XRTable xrTable261;
        private XRTableCell xrCC_SeLS_6108232Image;
        private XRTable xrTable262;
        private XRTableCell xrCC_SeLS_6108233Image;
        private XRTable xrTable258;
        private XRTableCell xrCC_SeLS_6108222Image;
        private XRTable xrTable263;
        private XRTableCell xrCC_SeLS_6108234Image;
        private XRTableCell xrCC_SeLS_6108235Image;
        private XRTable xrTable268;
        private XRTableCell xrCC_SeLS_610823_1Image;
        private XRTable xrTable257;
        private XRTableCell xrCC_SeLS_6108221Image;
        private XRTable xrTable265;
        private XRTableCell xrCC_SeLS_6108237Image;
        private XRTable xrTable264;
        private XRTableCell xrCC_SeLS_6108236Image;
        private XRTable xrTable266;
        private XRTableCell xrCC_SeLS_6108238Image;
        private XRTableCell xrCC_SeLS_6108239Image;
        /// <summary>
        /// Unlike the Image cells around it, this cell and the next get no picture.
        /// SetConstructibilityFlags binds their Tag property to the isComposite and isTopNegStress
        /// columns of the DetailReport5 rows.
        /// </summary>
        private XRTableCell xrCC_C_F_IsComposite;
        private XRTableCell xrCC_C_F_IsTopNegStress;
        private XRTableCell xrCC_SeLS_6108223Image;
        private XRTableCell xrCC_SeLS_6108224Image;
        private XRTableCell xrCC_SeLS_6108225Image;
        private XRTable xrTable293;
        private XRTableCell xrCC_C_610161Image;
        private XRTable xrTable292;
        private XRTableCell xrCC_C_610164Image;
        private XRTable xrTable291;
        private XRTableCell xrCC_C_610162Image;
        private XRTable xrTable303;
        private XRTableCell xrCC_C_610162_1Image;
        private XRTable xrTable302;
        private XRTableCell xrCC_C_D6412Image;
        private XRTable xrTable301;
        private XRTableCell xrCC_C_D6414Image;
        /// <summary>
        /// Filled inside xrTable267's init block with f0.wmf and fmid.wmf, alongside the cells for
        /// 6.10.8.2.3-10 and -11.
        /// </summary>
        private XRTableCell xrCC_C_610823_2Image;
        private XRTableCell xrCC_C_610823_3Image;
        private XRTable xrTable309;
        private XRTableCell xrCC_SeLS_610324_2Image;
        /// <summary>
        /// These three cells get the IsSectionPrismatic, MinimumPanelFnc and MinimumPanelFncLoc
        /// pictures within xrTable260's init block, ahead of the picture for
        /// xrCC_SeLS_6108231Image.
        /// </summary>
        private XRTableCell xrCC_SeLS_610823_1_1Image;
        private XRTableCell xrCC_SeLS_610823_1_2Image;
        private XRTableCell xrCC_SeLS_610823_1_3Image;
        private XRTable xrTable340;
        private XRTableCell xrCC_C_610193Image;

        /// <summary>
        /// Takes no arguments and resolves every file name against the same folder. Tables are
        /// handled one after another, each inside its own BeginInit/EndInit pair, so no two init
        /// blocks overlap.
        /// </summary>
        private void LoadPicturesForConstructibility()
        {
            // Formula pictures are read from a Reports folder next to the executing assembly, not
            // the working directory, so the section depends on that folder being deployed beside
            // the program.
            string currentFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Reports") + Path.DirectorySeparatorChar;
            this.xrTable219.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610181Image, currentFolder + "6.10.1.8-1.wmf");
            this.xrTable219.EndInit();

            this.xrTable223.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6103211Image, currentFolder + "6.10.3.2.1-1.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6103212Image, currentFolder + "6.10.8.1.1-1.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6103212_1Image, currentFolder + "6.10.8.1.1-1.wmf");
            this.xrTable223.EndInit();

            this.xrTable224.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6103213Image, currentFolder + "6.10.3.2.1-3.wmf");
            this.xrTable224.EndInit();

            this.xrTable257.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108221Image, currentFolder + "6.10.8.2.2-1.wmf");
            this.xrTable257.EndInit();

            this.xrTable258.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108222Image, currentFolder + "6.10.8.2.2-2.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108223Image, currentFolder + "6.10.8.2.2-3.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108224Image, currentFolder + "6.10.8.2.2-4.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108225Image, currentFolder + "6.10.8.2.2-5.wmf");
            this.xrTable258.EndInit();

            this.xrTable260.BeginInit();
            // Not every picture is named by clause number. This table mixes named files such as
            // IsSectionPrismatic.wmf with a numbered one, and the loader treats both alike as
            // plain file names.
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610823_1_1Image, currentFolder + "IsSectionPrismatic.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610823_1_2Image, currentFolder + "MinimumPanelFnc.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610823_1_3Image, currentFolder + "MinimumPanelFncLoc.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108231Image, currentFolder + "6.10.8.2.2-1.wmf");
            this.xrTable260.EndInit();

            this.xrTable261.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108232Image, currentFolder + "6.10.8.2.3-2.wmf");
            this.xrTable261.EndInit();

            this.xrTable262.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108233Image, currentFolder + "6.10.8.2.3-3.wmf");
            this.xrTable262.EndInit();

            this.xrTable263.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108234Image, currentFolder + "6.10.8.2.3-4.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108235Image, currentFolder + "6.10.8.2.3-5.wmf");
            this.xrTable263.EndInit();

            this.xrTable264.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108236Image, currentFolder + "6.10.8.2.3-6.wmf");
            this.xrTable264.EndInit();

            this.xrTable265.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108237Image, currentFolder + "6.10.8.2.3-7.wmf");
            this.xrTable265.EndInit();

            this.xrTable266.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108238Image, currentFolder + "6.10.8.2.3-8.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6108239Image, currentFolder + "6.10.8.2.3-9.wmf");
            this.xrTable266.EndInit();

            this.xrTable267.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_610823_2Image, currentFolder + "f0.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_61082310Image, currentFolder + "6.10.8.2.3-10.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_61082311Image, currentFolder + "6.10.8.2.3-11.wmf");
            this.ConvertCellToPictureBox(this.xrCC_C_610823_3Image, currentFolder + "fmid.wmf");
            this.xrTable267.EndInit();

            this.xrTable268.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610823_1Image, currentFolder + "f2EqLargestCompressiveStress.wmf");
            this.xrTable268.EndInit();

            this.xrTable229.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6103221Image, currentFolder + "6.10.3.2.2-1.wmf");
            this.xrTable229.EndInit();

            this.xrTable233.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6103231Image, currentFolder + "6.10.3.2.3-1.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6103213_1Image, currentFolder + "6.10.3.2.1-3.wmf");
            this.xrTable233.EndInit();

            this.xrTable309.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610324_2Image, currentFolder + "Is6.10.1.7met.wmf");
            this.xrTable309.EndInit();

            this.xrTable237.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610324_1Image, currentFolder + "fslabLessThan09fr.wmf");
            this.xrTable237.EndInit();

            this.xrTable241.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_610331Image, currentFolder + "6.10.3.3-1.wmf");
            this.xrTable241.EndInit();


            // One table holds three cells here. The first two take 6.10.9.3.3 pictures and the
            // last takes a 6.10.9.3.2 picture, so a cell's table is not implied by its clause
            // number.
            this.xrTable242.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6109331Image, currentFolder + "6.10.9.3.3-1.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6109332Image, currentFolder + "6.10.9.3.3-2.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6109324Image, currentFolder + "6.10.9.3.2-4.wmf");
            this.xrTable242.EndInit();

            this.xrTable243.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6109325Image, currentFolder + "6.10.9.3.2-5.wmf");
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6109326Image, currentFolder + "6.10.9.3.2-6.wmf");
            this.xrTable243.EndInit();

            this.xrTable244.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_61033_3Image, currentFolder + "kEq5.wmf");
            this.xrTable244.EndInit();

            this.xrTable245.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_SeLS_6109327Image, currentFolder + "6.10.9.3.2-7.wmf");
            this.xrTable245.EndInit();

            this.xrTable291.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_610162Image, currentFolder + "6.10.1.6-2.wmf");
            this.xrTable291.EndInit();

            this.xrTable292.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_610164Image, currentFolder + "6.10.1.6-4.wmf");
            this.xrTable292.EndInit();

            this.xrTable293.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_610161Image, currentFolder + "6.10.1.6-1.wmf");
            this.xrTable293.EndInit();

            this.xrTable303.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_610162_1Image, currentFolder + "6.10.1.6-2.wmf");
            this.xrTable303.EndInit();

            this.xrTable302.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_D6412Image, currentFolder + "D6.4.1-2.wmf");
            this.xrTable302.EndInit();

            this.xrTable301.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_D6414Image, currentFolder + "D6.4.1-4.wmf");
            this.xrTable301.EndInit();

            // Last table handled. After its EndInit every Image cell declared in this file has
            // been given its file, while the two flag cells are left for the binding step.
            this.xrTable340.BeginInit();
            this.ConvertCellToPictureBox(this.xrCC_C_610193Image, currentFolder + "6.10.1.9.3P-1.wmf");
            this.xrTable340.EndInit();
        }

        /// <summary>
        /// Binds the section to data only when it will print. A hidden ConstructibilityReport band
        /// leaves both bands and both flag cells unbound.
        /// </summary>
        private void SetConstructibilityFlags()
        {
            if (!this.ConstructibilityReport.Visible)
            {
                return;
            }
            
            // The data member is a dotted navigation path of a table name followed by relation
            // names. If the relation names match their keys, it reads
            // GirderTable.GirderPOI.POIConstructibility, leading from each girder to its points of
            // interest and on to their constructibility rows. The DataTableCollection and
            // DataRelationCollection string indexers return null for an unknown name, so a missing
            // table or relation raises a NullReferenceException while the path is built.
            this.ConstructibilityReport.DataSource = this.GlobalDataSet;
            this.ConstructibilityReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                    GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                    GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName;

            // Same path as above plus the ConstrBH relation read from ConstructibilityTable. This
            // band therefore iterates the child rows of the current constructibility row. Each
            // relation in the path has to start at the table the previous one leads to.
            this.DetailReport5.DataSource = this.GlobalDataSet;
            this.DetailReport5.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + 
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." +
                                            GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrBH"].RelationName;
            
            // The binding path is built from DetailReport5.DataMember, so the assignment above
            // must run first. With that path the cell's Tag carries the isComposite value of the
            // current nested row rather than printed text.
            this.xrCC_C_F_IsComposite.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isComposite");
            // Bound the same way as the cell above, to the isTopNegStress column of the same
            // nested rows.
            this.xrCC_C_F_IsTopNegStress.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isTopNegStress");
        }
    }
}
