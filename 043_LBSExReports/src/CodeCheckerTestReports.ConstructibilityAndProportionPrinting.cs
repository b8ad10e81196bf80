/*
 * Controls the print-time content of a DevExpress code-check report's constructibility,
 * cross-section proportion limit and flexure summary subreports. Subreport BeforePrint handlers
 * first reset Visible to true and then hide the band when its show flag is off. Otherwise they
 * bind the band to GlobalDataSet, so data members and cell bindings are in place before the band's
 * rows print. Cell handlers read the girder's composite and top-negative-stress flags from cell
 * Tags, or equation lists from Tag strings, to show or hide detail bands, write "---", or pass the
 * cell to shared check helpers. Equation images are loaded from a Reports folder beside the
 * running assembly.
 */
namespace LBSExReports
{
    #region using

    using DevExpress.XtraReports.UI;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;

    #endregion using

    public partial class CodeCheckerTestReports : XtraReport
    {
        #region Event Handelers

        private void DetailReport6_BeforePrint(object sender, PrintEventArgs e)
        {
            // Visible is reset to true on every pass so that a false left by an earlier pass does
            // not stick; it is set back to false only when the flag is off.
            ConstructibilityReport.Visible = true;
            if (!showConstructibilityReport)
            {
                ConstructibilityReport.Visible = false;
                return;
            }

            // An empty cell counts as "0", so the flag is 1 only when the text converts to exactly
            // 1. For example, "1" gives 1, while "", "0" and "2" give 0. Non-numeric text makes
            // Convert.ToInt32 throw a FormatException.
            Int32 iLongStiffOrNot = 1 == Convert.ToInt32(String.IsNullOrEmpty(xrCCPOI_LongStiff.Text) ? "0" : xrCCPOI_LongStiff.Text) ? 1 : 0;
            Int32 iIntPanelOrNot = 1 == Convert.ToInt32(String.IsNullOrEmpty(xrCCPOI_IntPanel.Text) ? "0" : xrCCPOI_IntPanel.Text) ? 1 : 0;

            // After the flags are read, DetailReport6 itself and DetailReport33 and DetailReport11
            // are hidden and only DetailReport32 is shown. This must happen before the binding
            // call that follows.
            DetailReport6.Visible = false;
            DetailReport33.Visible = false;
            DetailReport32.Visible = true;
            DetailReport11.Visible = false;

            // Convert.ToBoolean turns the 0/1 values back into false/true, because any nonzero int
            // is true.
            SetDataBindingForConstructibility(Convert.ToBoolean(iLongStiffOrNot), Convert.ToBoolean(iIntPanelOrNot));
        } //...Event Handeler : DetailReport6_BeforePrint

        private void DetailReport39_BeforePrint(object sender, PrintEventArgs e)
        {
            // Convert.ToInt32 on a null Tag gives 0, so a missing flag is treated as
            // non-composite. Only a Tag that converts to 1 means composite.
            Int32 iComposite = Convert.ToInt32(xrCC_C_F_IsComposite.Tag);
            Boolean bIsComposite = 1 == iComposite ? true : false;
            String strPOI = xrCCPOI.Text;

            // The band is shown only for non-composite sections. A Tag of 1 hides it, and 0 or
            // null shows it.
            DetailReport39.Visible = false == bIsComposite ? true : false;
        } //...Event Handeler : DetailReport39_BeforePrint

        private void DetailReport7_BeforePrint(object sender, PrintEventArgs e)
        {
            Int32 iComposite = Convert.ToInt32(xrCC_C_F_IsComposite.Tag);
            Boolean bIsComposite = 1 == iComposite ? true : false;

            // This uses the same composite test as DetailReport39: the band prints only when the
            // composite Tag is not 1.
            DetailReport7.Visible = false == bIsComposite ? true : false;
        } //...Event Handeler : DetailReport7_BeforePrint

        private void DetailReport34_BeforePrint(object sender, PrintEventArgs e)
        {
            Int32 iComposite = Convert.ToInt32(xrCC_C_F_IsComposite.Tag);
            Boolean bIsComposite = 1 == iComposite ? true : false;

            // This band also appears only for non-composite sections, decided from the same
            // xrCC_C_F_IsComposite Tag.
            DetailReport34.Visible = false == bIsComposite ? true : false;
        } //...Event Handeler : DetailReport34_BeforePrint

        private void DetailReport10_BeforePrint(object sender, PrintEventArgs e)
        {
            Int32 iComposite = Convert.ToInt32(xrCC_C_F_IsComposite.Tag);
            Boolean bIsComposite = 1 == iComposite ? true : false;

            // This band is shown when the composite Tag is anything other than 1.
            DetailReport10.Visible = false == bIsComposite ? true : false;
        } //...Event Handeler : DetailReport10_BeforePrint

        private void DetailReport11_BeforePrint(object sender, PrintEventArgs e)
        {
        } //...Event Handeler : DetailReport11_BeforePrint

        private void DetailReport12_BeforePrint(object sender, PrintEventArgs e)
        {
            Int32 iComposite = Convert.ToInt32(xrCC_C_F_IsComposite.Tag);
            Boolean bIsComposite = 1 == iComposite ? true : false;
            Int32 iFlexureNeg = Convert.ToInt32(xrCC_C_F_IsTopNegStress.Tag);
            Boolean bFlexureNeg = 1 == iFlexureNeg ? true : false;

            // This is the inverse of the bands above: it prints only for a composite section whose
            // top-negative-stress Tag is not 1. For example, composite=1 and negative=0 shows the
            // band, while composite=1 and negative=1 hides it.
            DetailReport12.Visible = (bIsComposite && !bFlexureNeg) ? true : false;
        } //...Event Handeler : DetailReport12_BeforePrint

        private void DetailReport32_BeforePrint(object sender, PrintEventArgs e)
        {
        } //...Event Handeler : DetailReport32_BeforePrint

        private void DetailReport49_BeforePrint(object sender, PrintEventArgs e)
        {
            // The comparison is an ordinal, case-sensitive string equality, so only exactly "PA"
            // shows the band; "pa" or a null StateSpec hides it.
            DetailReport49.Visible = StateSpec == "PA" ? true : false;
        }

        private void xrCC_C_BeforePrint_NullableParameter(object sender, PrintEventArgs e)
        {
            // The cast assumes this handler is attached only to XRTableCell controls; any other
            // sender throws InvalidCastException.
            XRTableCell TableCell = (XRTableCell)sender;
            // This is shared by every equation handler below, which reaches it only after
            // confirming its equation number is present.
            CheckCellParameter(TableCell);
        }

        private void xrCC_C_BeforePrint_PerfRatio(object sender, PrintEventArgs e)
        {
            XRTableCell TableCell = (XRTableCell)sender;
            CheckCellRatio(TableCell);
        }

        private void xrCC_C_BeforePrint_ResultTF(object sender, PrintEventArgs e)
        {
            XRTableCell TableCell = (XRTableCell)sender;
            // The limit 1.0005, the "Passed"/"Failed" labels and the OrangeRed colour match the
            // proportion limit result handler, so both sections are judged alike.
            CheckCellResult(TableCell, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
        }

        private void xrCC_C_BeforePrint_ResultSU(object sender, PrintEventArgs e)
        {
            XRTableCell TableCell = (XRTableCell)sender;
            // This uses the same 1.0005 limit as the pass/fail handler, but with
            // "Stiffened"/"Unstiffened" labels and a Transparent colour.
            CheckCellResult(TableCell, 1.0005, "Stiffened", "Unstiffened", Color.Transparent, false);
        }

        private void xrCC_C_BeforePrint_6108221P1(object sender, PrintEventArgs e)
        {
            // Tag is dereferenced directly, so xrCC_C_Eq_FncLocal must carry a non-null Tag by
            // print time. The Tag holds a string listing which equations apply at this point.
            String strTag = xrCC_C_Eq_FncLocal.Tag.ToString();
            // IndexOf does a substring search, so a tag holding "6.10.8.2.2-1" is enough. Any
            // position counts; only -1 means absent.
            Int32 iIdx = strTag.IndexOf("6.10.8.2.2-1");
            if (-1 == iIdx)
            {
                // When the equation is absent, the named parameter cell, not the sender, is set to
                // "---", and the shared check is skipped.
                xrCC_SeLS_6108221P1.Text = "---";
                return;
            }
            // sender and e are passed through unchanged, so the sender must still be an
            // XRTableCell for the shared cast.
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6108221P1

        private void xrCC_C_BeforePrint_6108222P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_FncLocal.Tag.ToString();
            // This follows the same pattern as the previous handler, checking the same local tag
            // for the second equation number.
            Int32 iIdx = strTag.IndexOf("6.10.8.2.2-2");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6108222P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6108222P1

        private void xrCC_C_BeforePrint_6108231P1(object sender, PrintEventArgs e)
        {
            // These handlers read xrCC_C_Eq_Fnc instead of the local tag, so their equations come
            // from a different list.
            String strTag = xrCC_C_Eq_Fnc.Tag.ToString();
            // IndexOf matches substrings, so "6.10.8.2.3-1" would also be found inside a tag that
            // contains "6.10.8.2.3-10" or "6.10.8.2.3-11".
            Int32 iIdx = strTag.IndexOf("6.10.8.2.3-1");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6108231P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6108231P1

        private void xrCC_C_BeforePrint_6108232P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_Fnc.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.8.2.3-2");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6108232P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6108232P1

        private void xrCC_C_BeforePrint_6108233P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_Fnc.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.8.2.3-3");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6108233P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6108233P1

        private void xrCC_C_BeforePrint_6108236P1(object sender, PrintEventArgs e)
        {
            // Equations 6.10.8.2.3-6 and -7 are looked up in the xrCC_C_Eq_CbStress tag.
            String strTag = xrCC_C_Eq_CbStress.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.8.2.3-6");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6108236P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6108236P1

        private void xrCC_C_BeforePrint_6108237P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_CbStress.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.8.2.3-7");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6108237P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6108237P1

        private void xrCC_C_BeforePrint_61082310P1(object sender, PrintEventArgs e)
        {
            // Equations 6.10.8.2.3-10 and -11 are looked up in the xrCC_C_Eq_CbF1 tag.
            String strTag = xrCC_C_Eq_CbF1.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.8.2.3-10");
            if (-1 == iIdx)
            {
                xrCC_SeLS_61082310P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_61082310P1

        private void xrCC_C_BeforePrint_61082311P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_CbF1.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.8.2.3-11");
            if (-1 == iIdx)
            {
                xrCC_SeLS_61082311P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_61082311P1

        private void xrCC_C_BeforePrint_6109324P1(object sender, PrintEventArgs e)
        {
            // The three 6.10.9.3.2 equations share the xrCC_C_Eq_C tag. Each handler blanks its
            // own parameter cell when its number is missing.
            String strTag = xrCC_C_Eq_C.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.9.3.2-4");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6109324P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6109324P1

        private void xrCC_C_BeforePrint_6109325P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_C.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.9.3.2-5");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6109325P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6109325P1

        private void xrCC_C_BeforePrint_6109326P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_C.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.9.3.2-6");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6109326P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6109326P1

        private void xrCC_C_BeforePrint_6109327_2P1(object sender, PrintEventArgs e)
        {
            // Both this handler and the next test the xrCC_C_Eq_K tag for the same number
            // "6.10.9.3.2-7".
            String strTag = xrCC_C_Eq_K.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.9.3.2-7");
            if (-1 == iIdx)
            {
                xrCC_SeLS_6109327P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6109327_2P1

        private void xrCC_C_BeforePrint_6109327_1P1(object sender, PrintEventArgs e)
        {
            String strTag = xrCC_C_Eq_K.Tag.ToString();
            Int32 iIdx = strTag.IndexOf("6.10.9.3.2-7");
            // The test is inverted compared with the handler above. Here the parameter prints only
            // when "6.10.9.3.2-7" is absent, and finding it writes "---" to xrCC_SeLS_61033_3P1.
            if (-1 != iIdx)
            {
                xrCC_SeLS_61033_3P1.Text = "---";
                return;
            }
            xrCC_C_BeforePrint_NullableParameter(sender, e);
        } //...Event Handeler : xrCC_C_BeforePrint_6109327_1P1

        private void xrCC_C_BeforePrint_FlagTF(object sender, PrintEventArgs e)
        {
            XRTableCell TableCell = (XRTableCell)sender;
            // The cell goes to CheckCellFlag with the "True"/"False" labels and a Transparent
            // colour.
            CheckCellFlag(TableCell, "True", "False", Color.Transparent);
        }

        private void xrCC_SeLS_610331R_BeforePrint(object sender, PrintEventArgs e)
        {
            // An empty panel-state cell becomes -1, so it never matches 2 and falls through to the
            // normal ratio check. Non-numeric text throws a FormatException.
            Int32 iState = Convert.ToInt32(String.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text);

            // State 2 forces "Failed" with an OrangeRed background without consulting the cell's
            // value. Every other state, including -1, uses the shared 1.0005 pass/fail check.
            if (2 == iState)
            {
                ((XRTableCell)sender).Text = "Failed";
                ((XRTableCell)sender).BackColor = Color.OrangeRed;
            }
            else
            {
                CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
            }
        } //...Event Handeler : xrCC_SeLS_610331R_BeforePrint

        #endregion // Event Handelers

        #region Functions

        private void LoadPicturesForCSProportionLimits()
        {
            // The directory of the running assembly's file is the base for the images, so they
            // must ship in a Reports subfolder next to it.
            String strCurrentExecDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            strCurrentExecDir = System.IO.Path.Combine(strCurrentExecDir, "Reports") + System.IO.Path.DirectorySeparatorChar;

            // BeginInit and EndInit on xrTable18 bracket all the cell replacements so the table
            // takes them as one batch. The two calls must stay paired.
            xrTable18.BeginInit();

            // Each call gives ConvertCellToPictureBox a target cell and the full path of a .wmf
            // named after its equation number.
            ConvertCellToPictureBox(xrCC_CSPL_WebDepthPerThickImage, strCurrentExecDir + "6.10.2.1.1-1.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_WebDepthPerThick1Image, strCurrentExecDir + "6.10.2.1.2-1.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_FlangeProp1CImage, strCurrentExecDir + "6.10.2.2-1.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_FlangeProp2CImage, strCurrentExecDir + "6.10.2.2-2.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_FlangeProp3CImage, strCurrentExecDir + "6.10.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_FlangeProp4CImage, strCurrentExecDir + "6.10.2.2-4.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_FlangeProp1TImage, strCurrentExecDir + "6.10.2.2-1.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_FlangeProp2TImage, strCurrentExecDir + "6.10.2.2-2.wmf");
            ConvertCellToPictureBox(xrCC_CSPL_FlangeProp3TImage, strCurrentExecDir + "6.10.2.2-3.wmf");

            xrTable18.EndInit();
        } //...Function : LoadPicturesForCSProportionLimits

        private void SetDataBindingForCrossSectionProportionLimits()
        {
            // When the subreport is hidden, no data source or bindings are set. Through
            // CSProportionLimitsReport_BeforePrint this guard is always passed, because that
            // handler returns before calling when the band is hidden.
            if (!CSProportionLimitsReport.Visible)
            {
                // No need to do anything if this is a section not required in this product
                return;
            }

            CSProportionLimitsReport.DataSource = GlobalDataSet;
            // The data member is a relation path: GirderTable, then the relation named by the
            // GirderPOI key, then the one named by the POICSPropLim key. Each row is therefore one
            // proportion-limit record under a point of interest of a girder. Missing tables or
            // relations throw a NullReferenceException here.
            CSProportionLimitsReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POICSPropLim"].RelationName;

            // Every field binding is built by appending ".Column" to that relation path, so
            // columns resolve against the limits rows and not the girder table.
            String DataMemberForBinding = CSProportionLimitsReport.DataMember + ".isFlexureNegative";

            #region WebDepthPerThicknessRatio1(1)

            // The flexure-sign flag is bound to a Tag with no format, so it keeps its raw value
            // for code to read rather than being shown as text.
            xrTableCell1340.DataBindings.Add("Tag", null, DataMemberForBinding);

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebDepth";
            // "{0:#0.000}" always shows at least one integer digit and exactly three decimals. For
            // example, 12.3456 prints "12.346" and 0.5 prints "0.500".
            xrCC_CSPL_WebDepthPerThickP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebThick";
            xrCC_CSPL_WebDepthPerThickP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebDepthPerThicknessRatio1";
            xrCC_CSPL_WebDepthPerThick.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            // The ratio is bound twice: to the visible cell's Text and to the PF cell's Tag. This
            // gives the PF cell the value in its Tag, apart from its own text.
            xrCC_CSPL_WebDepthPerThickPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // WebDepthPerThicknessRatio1

            #region WebDepthPerThicknessRatio2(2)

            // Each table row has its own parameter cells, so WebDepth and WebThick are bound again
            // for the second ratio's row.
            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebDepth";
            xrCC_CSPL_WebDepthPerThick1P1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebThick";
            xrCC_CSPL_WebDepthPerThick1P2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebDepthPerThicknessRatio2";
            xrCC_CSPL_WebDepthPerThick1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_WebDepthPerThick1PF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // WebDepthPerThicknessRatio2

            #region flangeProportions1C(1)

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".BFC";
            xrCC_CSPL_FlangeProp1CP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".TFC";
            xrCC_CSPL_FlangeProp1CP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".FlangeProportions1CRatio";
            xrCC_CSPL_FlangeProp1C.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_FlangeProp1CPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // flangeProportions1C(1)

            #region flangeProportions2C(2)

            // The FlangeProportions2 rows pair a flange width with WebDepth rather than a
            // thickness.
            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".BFC";
            xrCC_CSPL_FlangeProp2CP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebDepth";
            xrCC_CSPL_FlangeProp2CP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".FlangeProportions2CRatio";
            xrCC_CSPL_FlangeProp2C.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_FlangeProp2CPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // flangeProportions2C(2)

            #region flangeProportions3C(3)

            // The FlangeProportions3 rows pair a flange thickness with WebThick.
            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".TFC";
            xrCC_CSPL_FlangeProp3CP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebThick";
            xrCC_CSPL_FlangeProp3CP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".FlangeProportions3CRatio";
            xrCC_CSPL_FlangeProp3C.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_FlangeProp3CPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // flangeProportions3C(3)

            #region flangeProportions4C(4)

            // The FlangeProportions4 row compares the IYC and IYT columns. It exists only for the
            // compression flange, matching the images loaded earlier.
            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".IYC";
            xrCC_CSPL_FlangeProp4CP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".IYT";
            xrCC_CSPL_FlangeProp4CP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".FlangeProportions4CRatio";
            xrCC_CSPL_FlangeProp4C.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_FlangeProp4CPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // flangeProportions4C(4)

            #region flangeProportions1T(1)

            // The tension-flange rows repeat the compression pattern using the BFT and TFT
            // columns.
            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".BFT";
            xrCC_CSPL_FlangeProp1TP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".TFT";
            xrCC_CSPL_FlangeProp1TP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".FlangeProportions1TRatio";
            xrCC_CSPL_FlangeProp1T.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_FlangeProp1TPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // flangeProportions1T(1)

            #region flangeProportions2T(2)

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".BFT";
            xrCC_CSPL_FlangeProp2TP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebDepth";
            xrCC_CSPL_FlangeProp2TP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".FlangeProportions2TRatio";
            xrCC_CSPL_FlangeProp2T.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_FlangeProp2TPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // flangeProportions2T(2)

            #region flangeProportions3T(3)

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".TFT";
            xrCC_CSPL_FlangeProp3TP1.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".WebThick";
            xrCC_CSPL_FlangeProp3TP2.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");

            DataMemberForBinding = CSProportionLimitsReport.DataMember + ".FlangeProportions3TRatio";
            xrCC_CSPL_FlangeProp3T.DataBindings.Add("Text", null, DataMemberForBinding, "{0:#0.000}");
            xrCC_CSPL_FlangeProp3TPF.DataBindings.Add("Tag", null, DataMemberForBinding, "{0:#0.000}");

            #endregion // flangeProportions3T(3)
        } //...Function : SetDataBindingForCrossSectionProportionLimits

        private void CSProportionLimitsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Visible is reset to true before the flag test, so the band can reappear on a later
            // pass once showReport3 is set.
            CSProportionLimitsReport.Visible = true;
            if (!showReport3)
            {
                CSProportionLimitsReport.Visible = false;
                return;
            }

            // Bindings are set here, in the subreport's BeforePrint, so they are in place before
            // the band's rows print.
            SetDataBindingForCrossSectionProportionLimits();
        } //...Event Handeler : CSProportionLimitsReport_BeforePrint

        private void xrCC_CSPL_BeforePrint_Result(object sender, PrintEventArgs e)
        {
            XRTableCell TableCell = (XRTableCell)sender;
            // This cell check uses the same limit, labels and colour as the constructibility
            // pass/fail handler.
            CheckCellResult(TableCell, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
        }

        private void xrCC_CSPL_BeforePrint_NullableParameter(object sender, PrintEventArgs e)
        {
            // This mirrors the constructibility parameter handler, without any equation-number
            // test.
            XRTableCell TableCell = (XRTableCell)sender;
            CheckCellParameter(TableCell);
        }

        private void SummaryFlexureReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SummaryFlexureReport.Visible = true;
            if (!showSummaryFlexureReport)
            {
                SummaryFlexureReport.Visible = false;
                return;
            }

            // Unlike the proportion limits, this summary binds straight to LoadCombTable with no
            // relation path, so one row prints per load combination.
            SummaryFlexureReport.DataSource = GlobalDataSet;
            SummaryFlexureReport.DataMember = GlobalDataSet.Tables["LoadCombTable"].TableName;

            String DataMemberForBinding = SummaryFlexureReport.DataMember + ".CombinationName";
            // The label shows the combination's name as Text.
            xrSRF_LoadCombName.DataBindings.Add("Text", null, DataMemberForBinding);

            DataMemberForBinding = SummaryFlexureReport.DataMember + ".CombinationID";
            // The combination's ID is bound to the same label's Tag, so the label carries the
            // combination's identifier alongside the displayed name.
            xrSRF_LoadCombName.DataBindings.Add("Tag", null, DataMemberForBinding);
        } //...Event Handeler : SummaryFlexureReport_BeforePrint

        #endregion // Functions
    }
}
