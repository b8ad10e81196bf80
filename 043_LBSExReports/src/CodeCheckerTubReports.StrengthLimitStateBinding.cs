/*
 * Binds the strength limit state part of the code-check report to GlobalDataSet. The top band and
 * each detail band get GlobalDataSet as their DataSource. Each also gets a dotted DataMember that
 * walks from GirderTable through the GirderPOI and POIStrengthLS relations, and for the detail
 * bands on to one child relation of StrengthLimitStateTable. The controls in that band are then
 * bound to columns under the same path: Text bindings print a value, and Tag bindings attach it to
 * the control without printing it. All of this runs only while StrengthLimitStateReport is
 * visible, and most detail bands are wired only when their own Visible flag is also set.
 */
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : XtraReport
    {
        /// <summary>
        /// Wires the band and its nested detail bands in a fixed pattern: it sets DataSource, then
        /// sets DataMember, then adds bindings whose member strings are built by reading that
        /// DataMember. The whole body sits inside the StrengthLimitStateReport.Visible check, so
        /// when that band is hidden no DataSource, DataMember or binding in this method is touched
        /// at all. DetailReport8, DetailReport43, DetailReport17 and DetailReport28 are wired
        /// whenever the outer band is visible. Every other detail band is wired only when its own
        /// Visible flag is true.
        /// </summary>
        private void SetDataBindingForStrengthLimitState(bool hasLongStiff, bool isInteriorPanel)
        {
            // Code Checker for I-Girder (Effective Top Flange, or Fconv- check)
            if (StrengthLimitStateReport.Visible)
            {
                // The band and every detail band below share this single GlobalDataSet object.
                // Only the DataMember path tells each band which rows it runs over, so two bands
                // with the same path run over the same rows.
                StrengthLimitStateReport.DataSource = GlobalDataSet;
                // The path is table name, then relation, then relation: girder rows, their POI
                // child rows, then the strength limit state child rows of each POI. Each segment
                // is read back from GlobalDataSet instead of being typed as a literal. The
                // statement therefore builds a path only when GirderTable, POITable and the named
                // relations exist in that data set.
                StrengthLimitStateReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                      GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                      GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName;

                // DetailReport8 has no Visible check of its own, so it is bound whenever
                // StrengthLimitStateReport is visible, whatever its own Visible flag says.
                DetailReport8.DataSource = GlobalDataSet;
                // This extends the StrengthLimitStateReport path by one level, the StLSBH relation
                // of StrengthLimitStateTable. Each row of this band is therefore a child of the
                // current strength limit state row of the enclosing band.
                DetailReport8.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                           GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                           GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                           GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSBH"].RelationName;
              
                    // Passing null as data source leaves the source to the report, which here is
                    // GlobalDataSet. The member string is the band's full DataMember plus a column
                    // name, for example the StLSBH path followed by ".CombinationName". That is
                    // how the value is taken from the band's current row. DataMember must already
                    // be set at this point, or the path read here would be whatever it held
                    // before.
                    xrCC_StLS_CombName.DataBindings.Add("Text", null, DetailReport8.DataMember + ".CombinationName");
                    // Like CombinationName above, CombinationTypeName and the StageName binding
                    // below have no format string, so the cell prints the column value as it comes
                    // from the row.
                    xrCC_StLS_CombType.DataBindings.Add("Text", null, DetailReport8.DataMember + ".CombinationTypeName");
                    xrCC_StLS_CombStage.DataBindings.Add("Text", null, DetailReport8.DataMember + ".StageName");
                    // The Equation_ columns are bound to Tag, not Text. The control does not print
                    // its Tag, so these values ride along with the row without appearing in the
                    // output.
                    xrCC_StLS_Eq_Fnc.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_Fnc");
                    xrCC_StLS_Eq_FncLocal.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_FncLocal");
                    xrCC_StLS_Eq_CbStress.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_CbStress");
                    // The column read here is Equation_CbMoment, while the control name ends in
                    // CbMoments. The binding goes by the column string, so the column name, not
                    // the control name, must match the table.
                    xrCC_StLS_Eq_CbMoments.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_CbMoment");
                    xrCC_StLS_Eq_CbF1.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_CbF1");
                    // Equation_Mnc, Equation_M1 and Equation_C follow the same Tag pattern. Each
                    // column is bound to exactly one control in this band.
                    xrCC_StLS_Eq_Mnc.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_Mnc");
                    xrCC_StLS_Eq_M1.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_M1");
                    xrCC_StLS_Eq_C.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_C");
                    // The last three Equation_ columns, Fcb, Fcv and KTub, complete the set
                    // carried as Tags on this band's controls.
                    xrCC_StLS_Eq_Fcb.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_Fcb");
                    xrCC_StLS_Eq_Fcv.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_Fcv");
                    xrCC_StLS_Eq_KTub.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_KTub");
                    // The is... flag columns also go to Tag. Each flag here feeds one control,
                    // except isNegFlexure, which feeds two.
                    xrCC_StLS_F_IsCompact.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isCompact");
                    xrCC_StLS_F_IsComposite.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isComposite");
                    xrCC_StLS_F_IsNegFlexure.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isNegFlexure");
                    // This is a second control bound to the same isNegFlexure column of the same
                    // band. Both always hold the value from the same current row.
                    xrTableCell1316.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isNegFlexure");
                    // isBotFlangeStiff is bound here from the StLSBH rows. DetailReport44 binds a
                    // column of the same name again, but from its own StLSB16 rows, so the two
                    // bands read separate tables.
                    xrCC_StLS_F_IsBotFlangeStiff.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isBotFlangeStiff");
                
                    // Like DetailReport8, DetailReport43 is wired without a Visible check of its
                    // own, whenever the outer band is visible.
                    DetailReport43.DataSource = GlobalDataSet;
                    // This uses the same base path as DetailReport8 but ends at StLSB15. This band
                    // therefore runs over a different child table of the same strength limit state
                    // row.
                    DetailReport43.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB15"].RelationName;

                    // "{0:#0.000}" writes a number with at least one integer digit and exactly
                    // three decimals. For example, 0.5 gives "0.500" and 12.34567 rounds to
                    // "12.346". Here the format is attached to a Tag binding, so the formatted
                    // value is carried, not printed.
                    xrCC_StLS_61111_1R.DataBindings.Add("Tag", null, DetailReport43.DataMember + ".isBotFlangeEffective", "{0:#0.000}");
                    // Fvr and fv are printed in the P1 and P2 cells with three decimals. Their
                    // ratio, FvrRatio, goes only to a Tag below.
                    xrCC_StLS_61111P1.DataBindings.Add("Text", null, DetailReport43.DataMember + ".Fvr", "{0:#0.000}");
                    xrCC_StLS_61111P2.DataBindings.Add("Text", null, DetailReport43.DataMember + ".fv", "{0:#0.000}");
                    // FvrRatio is bound to the result cell's Tag, not its Text. This cell
                    // therefore does not print the ratio itself.
                    xrCC_StLS_61111R.DataBindings.Add("Tag", null, DetailReport43.DataMember + ".FvrRatio", "{0:#0.000}");
          
            
                // DetailReport17 also has no Visible check of its own. It and its bindings are set
                // up whenever the outer band is visible.
                DetailReport17.DataSource = GlobalDataSet;
                // The path ends at the StLSB1 relation. Every binding in this band reads a column
                // of that child table through this DataMember.
                DetailReport17.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB1"].RelationName;

                // Check_6_10_6_2_2 goes to a Tag with a numeric format. Check_Straight on the next
                // statement is a plain Text binding with no format, so it prints as it is stored.
                xrCC_StLS_610622_1R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".Check_6_10_6_2_2", "{0:#0.000}");
                xrCC_StLS_610622_2R.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Check_Straight");
                // Fyt and Fyb are printed in the P1 and P2 cells with three decimals, for example
                // 50 shows as "50.000".
                xrCC_StLS_610622P1.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Fyt", "{0:#0.000}");
                xrCC_StLS_610622P2.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Fyb", "{0:#0.000}");
                // FyRatio is bound to the Tag of both the PR and the R control. Both controls hold
                // the value of the same row, a pairing repeated for most ratio columns in this
                // method.
                xrCC_StLS_610622PR.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".FyRatio", "{0:#0.000}");
                xrCC_StLS_610622R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".FyRatio", "{0:#0.000}");
                // WebDepth and WebThick are bound twice in this band, once to the 6102111 cells
                // and once to the 6112131 cells. The two groups differ in their ratio column:
                // WebDepthPerThickness2 here, WebDepthPerThickness3 below.
                xrCC_StLS_6102111P1.DataBindings.Add("Text", null, DetailReport17.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_6102111P2.DataBindings.Add("Text", null, DetailReport17.DataMember + ".WebThick", "{0:#0.000}");
                xrCC_StLS_6102111PR.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".WebDepthPerThickness2", "{0:#0.000}");
                xrCC_StLS_6102111R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".WebDepthPerThickness2", "{0:#0.000}");
                // This is the second printing of WebDepth and WebThick from the same row, so both
                // groups always show identical inputs.
                xrCC_StLS_6112131P1.DataBindings.Add("Text", null, DetailReport17.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_6112131P2.DataBindings.Add("Text", null, DetailReport17.DataMember + ".WebThick", "{0:#0.000}");
                // WebDepthPerThickness3 feeds the PR and R Tags of the second web group. It is a
                // different column from WebDepthPerThickness2 above, though it is read from the
                // same row.
                xrCC_StLS_6112131PR.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".WebDepthPerThickness3", "{0:#0.000}");
                xrCC_StLS_6112131R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".WebDepthPerThickness3", "{0:#0.000}");
                // is61123Met goes to a Tag with the three-decimal numeric format, like the other
                // flag-style columns in this method.
                xrCC_StLS_610622_3R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".is61123Met", "{0:#0.000}");
                // Dcp is printed, and DcpRatio goes to the PR and R Tags. This completes the
                // StLSB1 bindings.
                xrCC_StLS_6106221P1.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Dcp", "{0:#0.000}");
                xrCC_StLS_6106221PR.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".DcpRatio", "{0:#0.000}");
                xrCC_StLS_6106221R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".DcpRatio", "{0:#0.000}");
          
            // Code Checker for I-Girder (Resistance - Moment)
            if (DetailReport18.Visible)
            {
                // From here on, each band is wired only when its own Visible flag is true. A
                // hidden band keeps whatever DataSource, DataMember and bindings it already had.
                DetailReport18.DataSource = GlobalDataSet;
                // The path ends at StLSB2. DetailReport36 and DetailReport37 use the same
                // relation, so all three bands run over the same child rows and read different
                // columns of them.
                DetailReport18.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB2"].RelationName;

                // Mu and PhiMn are printed with three decimals. PhiMnRatio goes to the Tag of both
                // the PR and R controls.
                xrCC_StLS_6107111P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_6107111P4.DataBindings.Add("Text", null, DetailReport18.DataMember + ".PhiMn", "{0:#0.000}");
                xrCC_StLS_6107111PR.DataBindings.Add("Tag", null, DetailReport18.DataMember + ".PhiMnRatio", "{0:#0.000}");
                xrCC_StLS_6107111R.DataBindings.Add("Tag", null, DetailReport18.DataMember + ".PhiMnRatio", "{0:#0.000}");

                // Mp is printed here and again in the 6107122 group with Mn. Both cells read the
                // same column of the same row.
                xrCC_StLS_6107121P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mp", "{0:#0.000}");

                // Mn and Mp feed the first two cells of the 6107122 group. Dp and Dt follow as its
                // third and fourth cells.
                xrCC_StLS_6107122P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mn", "{0:#0.000}");

                xrCC_StLS_6107122P2.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mp", "{0:#0.000}");

                // Dp is also bound in DetailReport37. Since both bands run over StLSB2, the two
                // cells read the same column from the same table.
                xrCC_StLS_6107122P3.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Dp", "{0:#0.000}");
                xrCC_StLS_6107122P4.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Dt", "{0:#0.000}");

                // RhMy1_3 and My are printed as the two cells of the 6107123 group, each with
                // three decimals.
                xrCC_StLS_6107123P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".RhMy1_3", "{0:#0.000}");
                xrCC_StLS_6107123P2.DataBindings.Add("Text", null, DetailReport18.DataMember + ".My", "{0:#0.000}");
            }

                // Code Checker for I-Girder (Resistance - Flexure)
                if (DetailReport36.Visible)
                {
                    // DetailReport36 repeats DetailReport18's StLSB2 path exactly. DataMember must
                    // be assigned before the bindings below, since each of them reads it to build
                    // its column path.
                    DetailReport36.DataSource = GlobalDataSet;
                    DetailReport36.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB2"].RelationName;

                // Code Check 6.10.7.1
                    xrCC_StLS_6107211P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Fbu1", "{0:#0.000}");
                    // PhiFncP is printed, and PhiFncPRatio goes to the PR and R Tags, following
                    // the same pattern as the other ratio checks.
                    xrCC_StLS_6107211P2.DataBindings.Add("Text", null, DetailReport36.DataMember + ".PhiFncP", "{0:#0.000}");
                    xrCC_StLS_6107211PR.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFncPRatio", "{0:#0.000}");
                    xrCC_StLS_6107211R.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFncPRatio", "{0:#0.000}");

                // Code Check 6.10.7.2
                    xrCC_StLS_6107221P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".FncP", "{0:#0.000}");

                // Code Check 6.10.7.3
                    xrCC_StLS_6107212P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Fbu3", "{0:#0.000}");
                    // Fbu3 and PhiFntP are printed for the 6107212 group. PhiFntPRatio is carried
                    // on the PR and R Tags.
                    xrCC_StLS_6107212P3.DataBindings.Add("Text", null, DetailReport36.DataMember + ".PhiFntP", "{0:#0.000}");
                    xrCC_StLS_6107212PR.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFntPRatio", "{0:#0.000}");
                    xrCC_StLS_6107212R.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFntPRatio", "{0:#0.000}");

                // Code Check 6.10.7.3.2
                    xrCC_StLS_61072_1P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".FtSlab", "{0:#0.000}");
                    // FtSlab and fc are printed, and FtSlabRatio goes to the PR and R Tags.
                    xrCC_StLS_61072_1P2.DataBindings.Add("Text", null, DetailReport36.DataMember + ".fc", "{0:#0.000}");
                    xrCC_StLS_61072_1PR.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".FtSlabRatio", "{0:#0.000}");
                    xrCC_StLS_61072_1R.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".FtSlabRatio", "{0:#0.000}");
           
                // Code Check 6.10.7.3.3 (Permanent load Deflection) - top flange only
                    xrCC_StLS_6107222P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".FntP", "{0:#0.000}");
                    // FntP and Delta_T are the two printed inputs of the 6107222 group.
                    xrCC_StLS_6107222P2.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Delta_T", "{0:#0.000}");

                    // Delta_C, fv and Fyt feed the 6117226 cells from the same StLSB2 row. A
                    // column named fv is also bound in DetailReport43, but that one comes from
                    // StLSB15 rows.
                    xrCC_StLS_6117226P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Delta_C", "{0:#0.000}");
                    xrCC_StLS_6117226P2.DataBindings.Add("Text", null, DetailReport36.DataMember + ".fv", "{0:#0.000}");
                    xrCC_StLS_6117226P3.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Fyt", "{0:#0.000}");
                }
     
                // Code Checker for I-Girder (Resistance - Ductility) - Code Check 6.10.7.3.4
                if (DetailReport37.Visible)
                {
                    // DetailReport37 is the third band on StLSB2. Its rows are the same as those
                    // of DetailReport18 and DetailReport36.
                    DetailReport37.DataSource = GlobalDataSet;
                    DetailReport37.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB2"].RelationName;

                    // Dp and DuctReq are printed as the two inputs of the 610731 group.
                    xrCC_StLS_610731P1.DataBindings.Add("Text", null, DetailReport37.DataMember + ".Dp", "{0:#0.000}");
                    xrCC_StLS_610731P2.DataBindings.Add("Text", null, DetailReport37.DataMember + ".DuctReq", "{0:#0.000}");
                    // DuctReqRatio goes to the Tag of both the PR and R controls.
                    xrCC_StLS_610731PR.DataBindings.Add("Tag", null, DetailReport37.DataMember + ".DuctReqRatio", "{0:#0.000}");
                    xrCC_StLS_610731R.DataBindings.Add("Tag", null, DetailReport37.DataMember + ".DuctReqRatio", "{0:#0.000}");
                }

                /// Code Checker for I-Girder (Local Buckling) - 6.10.6.3
                if (DetailReport19.Visible)
                {
                    // The path ends at StLSB3. Every column bound in this band is read from that
                    // child table.
                    DetailReport19.DataSource = GlobalDataSet;
                    DetailReport19.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB3"].RelationName;

                    // Check_Composite and Check_Straight are plain Text bindings with no format,
                    // so they print as stored.
                    xrCC_StLS_610623_2R.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Check_Composite");
                    xrCC_StLS_610623_3R.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Check_Straight");
                    xrCC_StLS_610623_1P1.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Fyt", "{0:#0.000}");
                    xrCC_StLS_610623_1P2.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Fyb", "{0:#0.000}");
                    // FyRatio here is a column of StLSB3. It is a separate value from the FyRatio
                    // bound in DetailReport17 from StLSB1.
                    xrCC_StLS_610623_6PR.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FyRatio", "{0:#0.000}");
                    xrCC_StLS_610623_6R.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FyRatio", "{0:#0.000}");
                    // Dc is printed, and WebSlendLimitNoncomp goes to the PR and R Tags.
                    xrCC_StLS_6106231P1.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Dc", "{0:#0.000}");
                    xrCC_StLS_6106231PR.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".WebSlendLimitNoncomp", "{0:#0.000}");
                    xrCC_StLS_6106231R.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".WebSlendLimitNoncomp", "{0:#0.000}");
                    // Iyc and Iyt are printed. Unlike most PR/R pairs, the PR Tag reads
                    // FlangesMomentInertiaV while the R Tag reads FlangesMomentInertiaR, two
                    // different columns.
                    xrCC_StLS_6106232P1.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Iyc", "{0:#0.000}");
                    xrCC_StLS_6106232P2.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Iyt", "{0:#0.000}");
                    // The V and R columns are read from the same row but are separate fields.
                    // Changing one binding does not affect the other control.
                    xrCC_StLS_6106232PR.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FlangesMomentInertiaV", "{0:#0.000}");
                    xrCC_StLS_6106232R.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FlangesMomentInertiaR", "{0:#0.000}");
                 
                }


                /// Code Checker for I-Girder (Flange Local Buckling) - 6.10.8.2
                if (DetailReport38.Visible)
                {
                    // The path ends at StLSB14. All of this band's bindings read that child table.
                    DetailReport38.DataSource = GlobalDataSet;
                    DetailReport38.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB14"].RelationName;

                    // Lb and LbResult are printed here from StLSB14 rows. DetailReport21 binds
                    // columns with the same names from its own StLSB5 rows.
                    xrCC_StLS_610162P1.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Lb", "{0:#0.000}");
                    xrCC_StLS_610162P2.DataBindings.Add("Text", null, DetailReport38.DataMember + ".LbResult", "{0:#0.000}");
                    // Fl2 goes to the 610164 P1 cell and Fl1 to the P2 cell, in that order. Which
                    // value appears where is fixed by these two bindings.
                    xrCC_StLS_610164P1.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fl2", "{0:#0.000}");
                    xrCC_StLS_610164P2.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fl1", "{0:#0.000}");
                    // Fyf and Fl3 are printed for the 610161 group. FlRatio goes to its PR and R
                    // Tags.
                    xrCC_StLS_610161P1.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fyf", "{0:#0.000}");
                    xrCC_StLS_610161P2.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fl3", "{0:#0.000}");
                    xrCC_StLS_610161PR.DataBindings.Add("Tag", null, DetailReport38.DataMember + ".FlRatio", "{0:#0.000}");
                    xrCC_StLS_610161R.DataBindings.Add("Tag", null, DetailReport38.DataMember + ".FlRatio", "{0:#0.000}");
                }

                /// Code Checker for I-Girder (Shear) - 6.10.9.2
                if (DetailReport20.Visible)
                {
                    // The path ends at StLSB4. All bindings in this band read that child table.
                    DetailReport20.DataSource = GlobalDataSet;
                    DetailReport20.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB4"].RelationName;

                    // Fbu1 and PhiFncTub are printed, and PhiFncTubRatio is carried on the PR and
                    // R Tags. A column named Fbu1 is also bound in DetailReport36, but from StLSB2
                    // rows.
                    xrCC_StLS_6108111_1P1.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fbu1", "{0:#0.000}");
                    xrCC_StLS_6108111_1P3.DataBindings.Add("Text", null, DetailReport20.DataMember + ".PhiFncTub", "{0:#0.000}");
                    xrCC_StLS_6108111_1PR.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".PhiFncTubRatio", "{0:#0.000}");
                    xrCC_StLS_6108111_1R.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".PhiFncTubRatio", "{0:#0.000}");
                    // Fbu3 and PhiFntTub are printed, and PhiFntTubRatio goes to the PR and R Tags
                    // of the 6108131 group.
                    xrCC_StLS_6108131_1P1.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fbu3", "{0:#0.000}");
                    xrCC_StLS_6108131_1P2.DataBindings.Add("Text", null, DetailReport20.DataMember + ".PhiFntTub", "{0:#0.000}");
                    xrCC_StLS_6108131_1PR.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".PhiFntTubRatio", "{0:#0.000}");
                    xrCC_StLS_6108131_1R.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".PhiFntTubRatio", "{0:#0.000}");
  
                }

            /// Code Checker for I-Girder (Shear)  - 6.10.9.3
            if (DetailReport21.Visible)
            {
                // The path ends at StLSB5, the child table behind every binding in this band.
                DetailReport21.DataSource = GlobalDataSet;
                DetailReport21.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB5"].RelationName;

                    // FncLocal is printed in two cells. Both read the same column of the current
                    // row, so they always match.
                    xrCC_StLS_6108221P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".FncLocal", "{0:#0.000}");
                    xrCC_StLS_6108222P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".FncLocal", "{0:#0.000}");
                    // LambdaF, LambdaPF and LambdaRF are each printed once with three decimals.
                    xrCC_StLS_6108223P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LambdaF", "{0:#0.000}");
                    xrCC_StLS_6108224P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LambdaPF", "{0:#0.000}");
                    xrCC_StLS_6108225P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LambdaRF", "{0:#0.000}");

                    // IsPrismaticSection has no format string, so the cell prints the stored value
                    // as it is.
                    xrCC_StLS_610823_1_1P3.DataBindings.Add("Text", null, DetailReport21.DataMember + ".IsPrismaticSection");
                    // MinPanelFnc and MinPanelLoc are printed with three decimals.
                    xrCC_StLS_610823_1_2P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".MinPanelFnc", "{0:#0.000}");
                    xrCC_StLS_610823_1_3P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".MinPanelLoc", "{0:#0.000}");
                   
                    // Fnc is printed in three cells: 6108231, 6108232 and 6108233. All three show
                    // the same value from the same row.
                    xrCC_StLS_6108231P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fnc", "{0:#0.000}");
                    xrCC_StLS_6108232P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fnc", "{0:#0.000}");
                    xrCC_StLS_6108233P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fnc", "{0:#0.000}");
                    // Lb and LbResult here come from StLSB5. These are separate fields from the
                    // same-named columns bound in DetailReport38.
                    xrCC_StLS_610162_1P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Lb", "{0:#0.000}");
                    xrCC_StLS_610162_1P2.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LbResult", "{0:#0.000}");

                    // Lp and Lr are printed, and CbStress follows in two cells.
                    xrCC_StLS_6108234P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Lp", "{0:#0.000}");
                    xrCC_StLS_6108235P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Lr", "{0:#0.000}");
                    xrCC_StLS_6108236P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbStress", "{0:#0.000}");
                    xrCC_StLS_6108237P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbStress", "{0:#0.000}");

                    // CheckD641a and CheckD641b are bound to Text, so they are printed. Most other
                    // Check columns in this method go to Tags.
                    xrCC_StLS_D6412P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CheckD641a", "{0:#0.000}");
                    xrCC_StLS_D6414P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CheckD641b", "{0:#0.000}");

                    // Fcr and Rt are printed once each with three decimals.
                    xrCC_StLS_6108238P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fcr", "{0:#0.000}");
                    xrCC_StLS_6108239P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Rt", "{0:#0.000}");

                    // CbF0 appears in one cell and CbF1 in two, followed by CbFmid and CbF2. Each
                    // of these is a separate column of the StLSB5 row.
                    xrCC_StLS_610823_2P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF0", "{0:#0.000}");

                    xrCC_StLS_61082310P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF1", "{0:#0.000}");
                    xrCC_StLS_61082311P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF1", "{0:#0.000}");

                    xrCC_StLS_610823_3P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbFmid", "{0:#0.000}");
                    xrCC_StLS_610823_1P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF2", "{0:#0.000}");
                  
            }

                /// Code Checker for I-Girder (LTS) -  6.10.8.2.1
                if (DetailReport44.Visible)
                {
                    // The path ends at StLSB16, the child table for all bindings in this band.
                    DetailReport44.DataSource = GlobalDataSet;
                    DetailReport44.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB16"].RelationName;

                    // isBotFlangeStiff goes to a Tag here. This is the StLSB16 copy of the column,
                    // not the StLSBH one bound in DetailReport8.
                    xrCC_StLS_61182_1R.DataBindings.Add("Tag", null, DetailReport44.DataMember + ".isBotFlangeStiff", "{0:#0.000}");
                    // FncTub is printed once. Fcb is then printed in three cells and Fcv in three
                    // more, all from the same row.
                    xrCC_StLS_6118221_P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".FncTub", "{0:#0.000}");
                    xrCC_StLS_6118222_P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".Fcb", "{0:#0.000}");
                    xrCC_StLS_6118223_P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".Fcb", "{0:#0.000}");
                    xrCC_StLS_6118224_P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".Fcb", "{0:#0.000}");
                    // Fcv starts here in the 6118225 cell and repeats in the 6118226 and 6118227
                    // cells below.
                    xrCC_StLS_6118225_P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".Fcv", "{0:#0.000}");

                    xrCC_StLS_6118226_P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".Fcv", "{0:#0.000}");
                    xrCC_StLS_6118227_P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".Fcv", "{0:#0.000}");

                }


                // Code Check 6.11.8.2.2 (Fcr for Straigh Girder)
                if (DetailReport46.Visible)
                {
                    // The path ends at StLSB17. This band and DetailReport47 bind a column of the
                    // same name but run over different child tables.
                    DetailReport46.DataSource = GlobalDataSet;
                    DetailReport46.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB17"].RelationName;

                    // deltaf here comes from StLSB17 rows and goes to the _ST control. The deltaf
                    // bound in DetailReport47 comes from StLSB18 and goes to the _UST control.
                    xrCC_StLS_6118228_P1_ST.DataBindings.Add("Text", null, DetailReport46.DataMember + ".deltaf", "{0:#0.000}");
                }

                // Code Check 6.11.8.2.2 (Fcr for Straigh Girder)
                if (DetailReport47.Visible)
                {
                    // The path ends at StLSB18, the child table behind the _UST deltaf cell.
                    DetailReport47.DataSource = GlobalDataSet;
                    DetailReport47.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB18"].RelationName;

                    xrCC_StLS_6118228_P1_UST.DataBindings.Add("Text", null, DetailReport47.DataMember + ".deltaf", "{0:#0.000}");
                }

                // Code Check 6.11.8.2.3 - (Fcr for Ustiff flange) - 6.11.8.2-8
                if (DetailReport45.Visible)
                {
                    // The path ends at StLSB19, the child table behind every binding in this band.
                    DetailReport45.DataSource = GlobalDataSet;
                    DetailReport45.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB19"].RelationName;

                    // deltap and deltar are printed once each with three decimals.
                    xrCC_StLS_6118229_P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".deltap", "{0:#0.000}");
                    xrCC_StLS_61182210_P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".deltar", "{0:#0.000}");
                    
                    // The four Result columns are printed as Text, each in its own cell.
                    xrCC_StLS_611822_1_P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".e61122_1Result", "{0:#0.000}");
                    xrCC_StLS_611822_2_P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".e61122_2Result", "{0:#0.000}");
                    xrCC_StLS_61182211_P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".e6112211Result", "{0:#0.000}");
                    xrCC_StLS_61182212_P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".e6112212Result", "{0:#0.000}");
                    
                }

                // Code Check 6.11.8.3 - Torsional Buckling, D0D and Rf for Tub
                if (DetailReport48.Visible)
                {
                    // The path ends at StLSB20. All bindings in this band read that child table.
                    DetailReport48.DataSource = GlobalDataSet;
                    DetailReport48.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB20"].RelationName;


                    // neqspstiff is printed. k_tub then appears in two cells, followed by ks.
                    xrCC_StLS_611823_P1.DataBindings.Add("Text", null, DetailReport48.DataMember + ".neqspstiff", "{0:#0.000}");
                    xrCC_StLS_6118231_P1.DataBindings.Add("Text", null, DetailReport48.DataMember + ".k_tub", "{0:#0.000}");
                    xrCC_StLS_6118232_P1.DataBindings.Add("Text", null, DetailReport48.DataMember + ".k_tub", "{0:#0.000}");
                    xrCC_StLS_6118233_P1.DataBindings.Add("Text", null, DetailReport48.DataMember + ".ks", "{0:#0.000}");

                }

            // Code Checker for Tub Girder (Resistance - Distortion)
            if (DetailReport22.Visible)
            {
                // The path ends at StLSB6. This band binds a single column, Fnt.
                DetailReport22.DataSource = GlobalDataSet;
                DetailReport22.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB6"].RelationName;

                xrCC_StLS_610831P1.DataBindings.Add("Text", null, DetailReport22.DataMember + ".Fnt", "{0:#0.000}");
            }

            // Code check 6.11.1.3.3 (Hybrid Beams)
            if (DetailReport49.Visible)
            {
                // The path ends at StLSB21, the child table for the Fnt, Rh and Fyt cells below.
                DetailReport49.DataSource = GlobalDataSet;
                DetailReport49.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB21"].RelationName;

                // Fnt here is read from StLSB21 rows. DetailReport22 binds a column of the same
                // name from StLSB6, so the two can differ.
                xrCC_StLS_611831_P1.DataBindings.Add("Text", null, DetailReport49.DataMember + ".Fnt", "{0:#0.000}");
                xrCC_StLS_611831_P2.DataBindings.Add("Text", null, DetailReport49.DataMember + ".Rh", "{0:#0.000}");
                xrCC_StLS_611831_P3.DataBindings.Add("Text", null, DetailReport49.DataMember + ".Fyt", "{0:#0.000}");
           
            }

            // Code Checker for Tub Girder (Resistance - Flexure)
            if (DetailReport23.Visible)
            {
                // The path ends at StLSB7, the child table for every A6 flexure binding below.
                DetailReport23.DataSource = GlobalDataSet;
                DetailReport23.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB7"].RelationName;



                
                // The A6111_1 and A6111_2 groups share the Mu, Fl and Sxc inputs and the CheckA611
                // result. They differ only in the fourth printed value: PhiMnc here, PhiMncLat
                // below.
                xrCC_StLS_A6111_1P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6111_1P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_A6111_1P3.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Sxc", "{0:#0.000}");
                xrCC_StLS_A6111_1P4.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiMnc", "{0:#0.000}");
                // CheckA611 goes to the PR and R Tags of this group. It feeds the same Tags in the
                // A6111_2 group too.
                xrCC_StLS_A6111_1PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");
                xrCC_StLS_A6111_1R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");
                xrCC_StLS_A6111_2P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6111_2P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_A6111_2P3.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Sxc", "{0:#0.000}");
                // PhiMncLat is the only value that sets the A6111_2 group apart from A6111_1.
                xrCC_StLS_A6111_2P4.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiMncLat", "{0:#0.000}");
                xrCC_StLS_A6111_2PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");                
                xrCC_StLS_A6111_2R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");
                // The A6121 group repeats Mu, Fl and Sxc from the same row. It adds PhiMnt, with
                // CheckA612 carried on its PR and R Tags.
                xrCC_StLS_A6121P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6121P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_A6121P3.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Sxc", "{0:#0.000}");
                xrCC_StLS_A6121P4.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiMnt", "{0:#0.000}");
                xrCC_StLS_A6121PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA612", "{0:#0.000}");                
                xrCC_StLS_A6121R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA612", "{0:#0.000}");
                // The A6131 group prints Mu and PhiRpcMyc, and CheckA613 goes to its PR and R
                // Tags.
                xrCC_StLS_A6131P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6131P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiRpcMyc", "{0:#0.000}");
                xrCC_StLS_A6131PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA613", "{0:#0.000}");
                xrCC_StLS_A6131R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA613", "{0:#0.000}");
                // The A6141 group prints Mu and PhiRpcMyt, and CheckA614 goes to its PR and R
                // Tags.
                xrCC_StLS_A6141P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6141P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiRpcMyt", "{0:#0.000}");
                xrCC_StLS_A6141PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA614", "{0:#0.000}");
                xrCC_StLS_A6141R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA614", "{0:#0.000}");
            }


            // Code Checker for Tub Girder (Resistance - Web Breathing)
            if (DetailReport24.Visible)
                {
                    // The path ends at StLSB8, the child table for all bindings in this band.
                    DetailReport24.DataSource = GlobalDataSet;
                    DetailReport24.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB8"].RelationName;


                    // DcpTw is printed, and CheckA621 goes to the PR and R Tags.
                    xrCC_StLS_A6211P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".DcpTw", "{0:#0.000}");
                    xrCC_StLS_A6211PR.DataBindings.Add("Tag", null, DetailReport24.DataMember + ".CheckA621", "{0:#0.000}");
                    xrCC_StLS_A6211R.DataBindings.Add("Tag", null, DetailReport24.DataMember + ".CheckA621", "{0:#0.000}");
                    // LambdaPwDcp, Dcp and Dc are printed as the three cells of the A6212 group.
                    xrCC_StLS_A6212P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".LambdaPwDcp", "{0:#0.000}");
                    xrCC_StLS_A6212P2.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Dcp", "{0:#0.000}");                    
                    xrCC_StLS_A6212P3.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Dc", "{0:#0.000}");
                    // LambdaRw, Rpc and Rpt are printed here from StLSB8 rows. DetailReport25
                    // binds columns with the same names from StLSB9 rows.
                    xrCC_StLS_A6213P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".LambdaRw", "{0:#0.000}");
                    xrCC_StLS_A6214P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Rpc", "{0:#0.000}");
                    xrCC_StLS_A6215P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Rpt", "{0:#0.000}");
                }


            // Code Checker for Tub Girder (Resistance - Shear)
            if (DetailReport25.Visible)
                {
                    // The path ends at StLSB9, the child table for every binding in this band.
                    DetailReport25.DataSource = GlobalDataSet;
                    DetailReport25.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB9"].RelationName;

                    // CheckA622 is bound only to the R control's Tag. There is no PR cell for it
                    // in this band.
                    xrCC_StLS_A6221R.DataBindings.Add("Tag", null, DetailReport25.DataMember + ".CheckA622", "{0:#0.000}");
                    // LambdaW and Dc are printed for the A6222 group, each with three decimals.
                    xrCC_StLS_A6222P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".LambdaW", "{0:#0.000}");
                    xrCC_StLS_A6222P2.DataBindings.Add("Text", null, DetailReport25.DataMember + ".Dc", "{0:#0.000}");
                    xrCC_StLS_A6223P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".LambdaRw", "{0:#0.000}");
                    xrCC_StLS_A6224P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".Rpc", "{0:#0.000}");
                    xrCC_StLS_A6225P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".Rpt", "{0:#0.000}");
                    // This band reads LambdaPwDc, while DetailReport24 reads LambdaPwDcp. They are
                    // two different column names.
                    xrCC_StLS_A6226P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".LambdaPwDc", "{0:#0.000}");
                    
                }


            // Code Checker for Tub Girder (Resistance - Moment for Lateral Torsional Buckling)
            if (DetailReport26.Visible)
                {
                    // The path ends at StLSB10, the child table for all bindings in this band.
                    DetailReport26.DataSource = GlobalDataSet;
                    DetailReport26.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB10"].RelationName;

                    // Mnc is printed in five cells, from A6321 through A6333. All of them show the
                    // same value from the current row.
                    xrCC_StLS_A6321P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");
                    xrCC_StLS_A6322P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");                    
                    xrCC_StLS_A6331P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");                    
                    xrCC_StLS_A6332P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");                    
                    xrCC_StLS_A6333P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");                    
                    // LpA6 and LrA6 are printed once each. CbMoments follows in two cells.
                    xrCC_StLS_A6334P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".LpA6", "{0:#0.000}");                    
                    xrCC_StLS_A6335P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".LrA6", "{0:#0.000}");                    
                    xrCC_StLS_A6336P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".CbMoments", "{0:#0.000}");                    
                    xrCC_StLS_A6337P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".CbMoments", "{0:#0.000}");                    
                    // FcrA6, J and RtA6 are each printed once with three decimals.
                    xrCC_StLS_A6338P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".FcrA6", "{0:#0.000}");                   
                    xrCC_StLS_A6339P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".J", "{0:#0.000}");                   
                    xrCC_StLS_A63310P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".RtA6", "{0:#0.000}");                   
                    // M1 is printed in two cells, and M2 in one.
                    xrCC_StLS_A63311P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".M1", "{0:#0.000}");                   
                    xrCC_StLS_A63312P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".M1", "{0:#0.000}");                    
                    xrCC_StLS_A633_1P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".M2", "{0:#0.000}");
                    
                }


            // Code Checker for Tub Girder (Resistance - Permanent Deformation ~ Flexure)
            if (DetailReport27.Visible)
                {
                    // The path ends at StLSB11. This band binds a single column, Mnt.
                    DetailReport27.DataSource = GlobalDataSet;
                    DetailReport27.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB11"].RelationName;

                    xrCC_StLS_A641P1.DataBindings.Add("Text", null, DetailReport27.DataMember + ".Mnt", "{0:#0.000}");
                    
                }

            // Code Check for Tub Girder (Resistance - Shear)
                DetailReport28.DataSource = GlobalDataSet;
                // DetailReport28 has no Visible check of its own. Its DataMember and bindings are
                // set whenever the outer band is visible. Its DataSource is assigned just above,
                // before this path.
                DetailReport28.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB12"].RelationName;

                // Vu and PhiVn are printed with three decimals.
                xrCC_StLS_610911P1.DataBindings.Add("Text", null, DetailReport28.DataMember + ".Vu", "{0:#0.000}");
                xrCC_StLS_610911P2.DataBindings.Add("Text", null, DetailReport28.DataMember + ".PhiVn", "{0:#0.000}");
                // VnRatio uses "{0:#0.0000}", four decimals instead of the three used elsewhere.
                // For example, 0.98765 is written as "0.9877".
                xrCC_StLS_610911PR.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".VnRatio", "{0:#0.0000}");
                xrCC_StLS_610911R.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".VnRatio", "{0:#0.0000}");
                // DistBetwStiff and WebDepth are printed for both 61092 groups. The groups differ
                // in their ratio column: D0D_Ratio1 here, D0D_Ratio2 below.
                xrCC_StLS_61092_1P1.DataBindings.Add("Text", null, DetailReport28.DataMember + ".DistBetwStiff", "{0:#0.000}");
                xrCC_StLS_61092_1P2.DataBindings.Add("Text", null, DetailReport28.DataMember + ".WebDepth", "{0:#0.000}");
                // The PR control binds D0D_Ratio1 to Text, so it is printed. The R control binds
                // the same column to Tag.
                xrCC_StLS_61092_1PR.DataBindings.Add("Text", null, DetailReport28.DataMember + ".D0D_Ratio1", "{0:#0.000}");
                xrCC_StLS_61092_1R.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".D0D_Ratio1", "{0:#0.000}");
                xrCC_StLS_61092_2P1.DataBindings.Add("Text", null, DetailReport28.DataMember + ".DistBetwStiff", "{0:#0.000}");
                xrCC_StLS_61092_2P2.DataBindings.Add("Text", null, DetailReport28.DataMember + ".WebDepth", "{0:#0.000}");
                // D0D_Ratio2 follows the same split: it is printed in the PR cell and carried on
                // the R Tag.
                xrCC_StLS_61092_2PR.DataBindings.Add("Text", null, DetailReport28.DataMember + ".D0D_Ratio2", "{0:#0.000}");
                xrCC_StLS_61092_2R.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".D0D_Ratio2", "{0:#0.000}");
                // WebDepthPerThickness feeds the 61091_1PR and 61091_4R Tags.
                // WebDepthPerThickness1 below feeds 61091_2PR and 61091_5R, so the R control names
                // do not follow the group number.
                xrCC_StLS_61091_1P1.DataBindings.Add("Text", null, DetailReport28.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_61091_1P2.DataBindings.Add("Text", null, DetailReport28.DataMember + ".WebThick", "{0:#0.000}");
                xrCC_StLS_61091_1PR.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".WebDepthPerThickness", "{0:#0.000}");
                xrCC_StLS_61091_4R.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".WebDepthPerThickness", "{0:#0.000}");
                xrCC_StLS_61091_2P1.DataBindings.Add("Text", null, DetailReport28.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_61091_2P2.DataBindings.Add("Text", null, DetailReport28.DataMember + ".WebThick", "{0:#0.000}");
                xrCC_StLS_61091_2PR.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".WebDepthPerThickness1", "{0:#0.000}");
                xrCC_StLS_61091_5R.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".WebDepthPerThickness1", "{0:#0.000}");

                // DetailReport29, DetailReport30 and DetailReport31 all end at StLSB13. Each runs
                // over the same rows and is wired only when its own Visible flag is true.
                if (DetailReport29.Visible)
                {

                    DetailReport29.DataSource = GlobalDataSet;
                    DetailReport29.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB13"].RelationName;

                    // Vn and Vp are printed, then C appears in three cells, then K follows.
                    xrCC_StLS_610921P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".Vn", "{0:#0.000}");
                    xrCC_StLS_610922P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".Vp", "{0:#0.000}");
                    xrCC_StLS_6109324P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109325P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109326P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_61092_3P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".K", "{0:#0.000}");
                    
                }

                if (DetailReport30.Visible)
                {
                    // The path ends at StLSB13, the same child table used by DetailReport29 and
                    // DetailReport31.
                    DetailReport30.DataSource = GlobalDataSet;
                    DetailReport30.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB13"].RelationName;
       
                    // PanelProportioned is printed. PanelPropRatio goes to the Text of the PR cell
                    // and to the Tag of the R cell.
                    xrCC_StLS_6109321P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".PanelProportioned", "{0:#0.000}");
                    xrCC_StLS_6109321PR.DataBindings.Add("Text", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
                    xrCC_StLS_6109321R.DataBindings.Add("Tag", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
                    // This control gets two bindings on different properties: Text prints Vn, and
                    // Tag carries PanelPropRatio from the same row.
                    xrCC_StLS_6109322P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".Vn", "{0:#0.000}");
                    xrCC_StLS_6109322P1.DataBindings.Add("Tag", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
                    // Vp is printed, then C appears in three cells and K in one.
                    xrCC_StLS_6109323P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".Vp", "{0:#0.000}");
                    xrCC_StLS_6109324_1P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109325_1P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109326_1P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109327P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".K", "{0:#0.000}");
                    // The 6109328P1 control repeats the same pairing: Vn on Text and
                    // PanelPropRatio on Tag.
                    xrCC_StLS_6109328P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".Vn", "{0:#0.000}");
                    xrCC_StLS_6109328P1.DataBindings.Add("Tag", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
                }

                if (DetailReport31.Visible)
                {
                    // The path ends at StLSB13, the same child table used by DetailReport29 and
                    // DetailReport30.
                    DetailReport31.DataSource = GlobalDataSet;
                    DetailReport31.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                                GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                                GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB13"].RelationName;

                    // Vn and Vp are printed once each. C then appears in three cells, followed by
                    // K.
                    xrCC_StLS_6109331P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".Vn", "{0:#0.000}");
                    xrCC_StLS_6109332P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".Vp", "{0:#0.000}");
                    xrCC_StLS_6109324_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109325_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109326_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".C", "{0:#0.000}");
                    xrCC_StLS_6109327_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".K", "{0:#0.000}");

                }
            }
}
    }
}
