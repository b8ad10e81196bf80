/*
 * Print-time handlers for a DevExpress XtraReport decide which detail bands and sub-reports
 * appear, and how single table cells show their values. Band visibility comes from 0/1 flags held
 * in the Tag of a few marker cells: composite, xrTableCell1338, top negative stress and bottom
 * flange stiffened. Each handler reads them again with Convert.ToInt32 just before its band
 * prints, so those tags must already hold their values by then. Equation-specific cells show "---"
 * unless a companion cell's Tag names that equation; otherwise they defer to the shared
 * CheckCellParameter, CheckCellRatio, CheckCellResult and CheckCellFlag helpers. The cross-section
 * proportion limits sub-report is switched by showReport3, bound to a nested GlobalDataSet
 * relation path, and given picture cells loaded from .wmf files.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Bentley.Logging;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {

        #region Mehtods

        /// <summary>
        /// Gates the constructibility part of the report. It reads two 0/1 point-of-interest flags
        /// from cell text, fixes which sibling detail bands print, and then hands the flags to
        /// SetDataBindingForConstructibility.
        /// </summary>
        private void DetailReport6_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Visibility is reset to true on every pass, so that a hidden state from an earlier
            // pass does not stick once showConstructibilityReport is set again.
            ConstructibilityReport.Visible = true;
            if (!showConstructibilityReport)
            {
                ConstructibilityReport.Visible = false;
                return;
            }
            // An empty or null text is treated as "0", so the flag is false. Only the exact value
            // 1 gives true: "1" gives true, while "2" or "0" give false. Text that is not numeric
            // makes Convert.ToInt32 throw a FormatException.
            bool m_Long_Stiff_Check = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_LongStiff.Text)?"0": xrCCPOI_LongStiff.Text);
            // This flag is fixed at false here and is passed as the third argument below.
            bool m_InputDimensions_Check = false;
            bool m_Int_Panel_Check = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_IntPanel.Text)?"0": xrCCPOI_IntPanel.Text);
            // Of these four bands only DetailReport32 is left to print. DetailReport6 hides itself
            // after its handler has run and its flags have been read.
            DetailReport6.Visible = false;
            DetailReport33.Visible = false;
            DetailReport32.Visible = true;
            DetailReport11.Visible = false;

            // The argument order is long-stiffener flag, interior-panel flag, then
            // input-dimensions flag, so it must match the parameter order of
            // SetDataBindingForConstructibility.
            SetDataBindingForConstructibility(m_Long_Stiff_Check, m_Int_Panel_Check, m_InputDimensions_Check);

        }

        /// <summary>
        /// Shown only for a non-composite section whose xrTableCell1338 tag is 0. For example,
        /// composite tag 0 and cell tag 0 show the band; composite tag 1 hides it whatever the
        /// other tag holds. A null Tag converts to 0 through Convert.ToInt32(object), so a missing
        /// cell flag counts as 0 here.
        /// </summary>
        private void DetailReport39_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only the value 1 marks the section as composite; any other integer, or a null tag,
            // counts as non-composite.
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If noncompact or slender.
            DetailReport39.Visible = (!m_IsComposite_Check) && (m_IsFailFlexure_Check);
        }

        /// <summary>
        /// Uses the same rule as DetailReport39: visible when the section is non-composite and the
        /// xrTableCell1338 tag is 0.
        /// </summary>
        private void DetailReport7_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If noncompact or slender.
            DetailReport7.Visible = (!m_IsComposite_Check) && (m_IsFailFlexure_Check);
        }

        /// <summary>
        /// Uses the same rule as DetailReport39: visible when the section is non-composite and the
        /// xrTableCell1338 tag is 0.
        /// </summary>
        private void DetailReport34_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If noncompact or slender.
            DetailReport34.Visible = (!m_IsComposite_Check) && (m_IsFailFlexure_Check);
        }

        /// <summary>
        /// Uses the same rule as DetailReport39: visible when the section is non-composite and the
        /// xrTableCell1338 tag is 0.
        /// </summary>
        private void DetailReport50_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If noncompact or slender.
            DetailReport50.Visible = (!m_IsComposite_Check) && (m_IsFailFlexure_Check);
        }

        /// <summary>
        /// This is the opposite branch of DetailReport39, 7, 34 and 50: non-composite with an
        /// xrTableCell1338 tag other than 0. With composite 0 and cell tag 1, this band shows and
        /// those four hide. Exactly one of the two groups prints for any non-composite section.
        /// </summary>
        private void DetailReport10_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag));
            DetailReport10.Visible = (!m_IsComposite_Check) && (!m_IsFailFlexure_Check);
        }

        /// <summary>
        /// Has an empty body. DetailReport6_BeforePrint sets the visibility of this band.
        /// </summary>
        private void DetailReport11_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// Shown only for a composite section whose top-negative-stress tag is not 1. With
        /// composite 1 and top stress 1 it is hidden; with composite 1 and top stress 0 it prints.
        /// </summary>
        private void DetailReport12_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsNeg_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsTopNegStress.Tag)); //If composite top negative stress.
            DetailReport12.Visible = (m_IsComposite_Check) && (!m_IsNeg_IsComposite_Check);
        }

        /// <summary>
        /// Has an empty body. DetailReport6_BeforePrint makes this band visible.
        /// </summary>
        private void DetailReport32_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// Visible for a non-composite section with a nonzero xrTableCell1338 tag, the same
        /// condition as DetailReport10.
        /// </summary>
        private void DetailReport51_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If plastic.
            DetailReport51.Visible = (!m_IsComposite_Check) && (!m_IsFailFlexure_Check);
        }

        /// <summary>
        /// The bottom-flange-stiffened flag is read here, but the visibility depends only on the
        /// composite and xrTableCell1338 tags.
        /// </summary>
        private void DetailReport52_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If plastic.
            bool m_IsBotFlangeStiff_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsBotFlangeStiff.Tag));
            DetailReport52.Visible = (!m_IsComposite_Check) && (!m_IsFailFlexure_Check);
        }

        /// <summary>
        /// Adds the bottom-flange-stiffened tag to the DetailReport51 condition. It prints only
        /// when that tag is 1, paired with DetailReport56, while DetailReport54 covers the
        /// tag-not-1 case.
        /// </summary>
        private void DetailReport53_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If plastic.
            bool m_IsBotFlangeStiff_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsBotFlangeStiff.Tag));
            DetailReport53.Visible = (!m_IsComposite_Check) && (!m_IsFailFlexure_Check) && (m_IsBotFlangeStiff_Check);
        }

        /// <summary>
        /// This is the opposite of DetailReport53. For a non-composite section with a nonzero
        /// xrTableCell1338 tag, exactly one of DetailReport53 and DetailReport54 prints, chosen by
        /// whether the bottom-flange-stiffened tag equals 1.
        /// </summary>
        private void DetailReport54_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If plastic.
            bool m_IsBotFlangeStiff_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsBotFlangeStiff.Tag));
            DetailReport54.Visible = (!m_IsComposite_Check) && (!m_IsFailFlexure_Check) && (!m_IsBotFlangeStiff_Check);
        }

        /// <summary>
        /// As in DetailReport52, the stiffener flag is read but only the composite and
        /// xrTableCell1338 tags decide visibility.
        /// </summary>
        private void DetailReport55_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If plastic.
            bool m_IsBotFlangeStiff_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsBotFlangeStiff.Tag));
            DetailReport55.Visible = (!m_IsComposite_Check) && (!m_IsFailFlexure_Check);
        }

        /// <summary>
        /// Has the same condition as DetailReport53, so the two bands show and hide together.
        /// </summary>
        private void DetailReport56_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool m_IsComposite_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsComposite.Tag));
            bool m_IsFailFlexure_Check = (0 == System.Convert.ToInt32(this.xrTableCell1338.Tag)); //If plastic.
            bool m_IsBotFlangeStiff_Check = (1 == System.Convert.ToInt32(this.xrCC_C_F_IsBotFlangeStiff.Tag));
            DetailReport56.Visible = (!m_IsComposite_Check) && (!m_IsFailFlexure_Check) && (m_IsBotFlangeStiff_Check);
        }

        /// <summary>
        /// Shared BeforePrint for parameter cells. The sender must be an XRTableCell or the cast
        /// throws, and formatting is left to CheckCellParameter.
        /// </summary>
        private void xrCC_C_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }

        /// <summary>
        /// Shared BeforePrint for ratio cells. It casts the sender and passes it to CheckCellRatio.
        /// </summary>
        private void xrCC_C_BeforePrint_PerfRatio(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellRatio((XRTableCell)sender);
        }
        /// <summary>
        /// Result cells with a Passed/Failed outcome. They pass threshold 1.0005, the two labels,
        /// OrangeRed as the color and false to CheckCellResult.
        /// </summary>
        private void xrCC_C_BeforePrint_ResultTF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
        }

        /// <summary>
        /// Uses the same threshold as the Passed/Failed cells, but with Stiffened/Unstiffened
        /// labels and a Transparent color, so this outcome is not shown with a highlight color.
        /// </summary>
        private void xrCC_C_BeforePrint_ResultSU(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0005, "Stiffened", "Unstiffened", Color.Transparent, false);
        }

        /// <summary>
        /// This handler and the ones below it follow one pattern. If the equation label is not
        /// found in the companion cell's Tag, the target cell shows "---". Otherwise the normal
        /// parameter formatting runs. Tag.ToString() needs a non-null Tag.
        /// </summary>
        private void xrCC_C_BeforePrint_6108221P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // IndexOf tests for a substring, so a Tag that holds several labels, or a longer label
            // starting with this text, still counts as a match.
            if (this.xrCC_C_Eq_FncLocal.Tag.ToString().IndexOf("6.10.8.2.2-1") == -1)
            {
                // The cell written here is addressed by field rather than through sender, so this
                // handler must stay attached to xrCC_SeLS_6108221P1 for the "---" to appear in the
                // cell being printed.
                xrCC_SeLS_6108221P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Uses the same check against xrCC_C_Eq_FncLocal as the handler above, for the label
        /// "6.10.8.2.2-2".
        /// </summary>
        private void xrCC_C_BeforePrint_6108222P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_FncLocal.Tag.ToString().IndexOf("6.10.8.2.2-2") == -1)
            {
                xrCC_SeLS_6108222P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// From here on the label is looked up in xrCC_C_Eq_Fnc instead of xrCC_C_Eq_FncLocal.
        /// </summary>
        private void xrCC_C_BeforePrint_6108231P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fnc.Tag.ToString().IndexOf("6.10.8.2.3-1") == -1)
            {
                xrCC_SeLS_6108231P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_BeforePrint_6108232P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fnc.Tag.ToString().IndexOf("6.10.8.2.3-2") == -1)
            {
                xrCC_SeLS_6108232P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_BeforePrint_6108233P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fnc.Tag.ToString().IndexOf("6.10.8.2.3-3") == -1)
            {
                xrCC_SeLS_6108233P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Looks up this label and the next one in the xrCC_C_Eq_CbStress tag.
        /// </summary>
        private void xrCC_C_BeforePrint_6108236P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_CbStress.Tag.ToString().IndexOf("6.10.8.2.3-6") == -1)
            {
                xrCC_SeLS_6108236P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_BeforePrint_6108237P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_CbStress.Tag.ToString().IndexOf("6.10.8.2.3-7") == -1)
            {
                xrCC_SeLS_6108237P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Looks up this label and the next one in the xrCC_C_Eq_CbF1 tag.
        /// </summary>
        private void xrCC_C_BeforePrint_61082310P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_CbF1.Tag.ToString().IndexOf("6.10.8.2.3-10") == -1)
            {
                xrCC_SeLS_61082310P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_BeforePrint_61082311P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_CbF1.Tag.ToString().IndexOf("6.10.8.2.3-11") == -1)
            {
                xrCC_SeLS_61082311P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Looks up this label and the next two in the xrCC_C_Eq_C tag.
        /// </summary>
        private void xrCC_C_BeforePrint_6109324P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1)
            {
                xrCC_SeLS_6109324P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_BeforePrint_6109325P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1)
            {
                xrCC_SeLS_6109325P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_BeforePrint_6109326P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1)
            {
                xrCC_SeLS_6109326P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Looks up the label in xrCC_C_Eq_K, and writes the fallback text to xrCC_SeLS_6109327P1.
        /// </summary>
        private void xrCC_C_BeforePrint_6109327_2P1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_K.Tag.ToString().IndexOf("6.10.9.3.2-7") == -1)
            {
                xrCC_SeLS_6109327P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Boolean cells shown as True/False. The labels and the Transparent color are passed to
        /// CheckCellFlag.
        /// </summary>
        private void xrCC_C_BeforePrint_FlagTF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellFlag((XRTableCell)sender, "True", "False", Color.Transparent);
        }

        /// <summary>
        /// Result cell for the panel check. It overrides the usual ratio-based outcome when the
        /// panel state marks web plate buckling.
        /// </summary>
        private void xrCC_SeLS_610331R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // An empty text becomes -1, so a missing state never matches 2 and falls through to
            // the normal result check. Non-numeric text throws.
            int panelState = System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text);
            // State 2 writes Failed with an OrangeRed background straight away, without calling
            // CheckCellResult. Other values such as -1, 0 or 1 use the threshold test below.
            if (2 == panelState) //Panel is web plate buckling, set to FAILED.
            {
                ((XRTableCell)sender).Text = "Failed";
                ((XRTableCell)sender).BackColor = Color.OrangeRed;
            }
            else
            {
                CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
            }
        }
        /// <summary>
        /// Flag cell with Yes/No labels in place of True/False.
        /// </summary>
        private void xrCC_C_61182_1R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellFlag((XRTableCell)sender, "Yes", "No", Color.Transparent);
        }

        /// <summary>
        /// This handler and the next two check labels in xrCC_C_Eq_Fcb. The fallback text is
        /// written to a field named after the handler, so each handler must stay bound to its own
        /// cell.
        /// </summary>
        private void xrCC_C_6118222_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fcb.Tag.ToString().IndexOf("6.11.8.2.2-2") == -1)
            {
                xrCC_C_6118222_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_6118223_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fcb.Tag.ToString().IndexOf("6.11.8.2.2-3") == -1)
            {
                xrCC_C_6118223_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_6118224_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fcb.Tag.ToString().IndexOf("6.11.8.2.2-4") == -1)
            {
                xrCC_C_6118224_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Checks labels "-5" to "-7" in xrCC_C_Eq_Fcv, using the same "---" or parameter pattern.
        /// </summary>
        private void xrCC_C_6118225_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fcv.Tag.ToString().IndexOf("6.11.8.2.2-5") == -1)
            {
                xrCC_C_6118225_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_6118226_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fcv.Tag.ToString().IndexOf("6.11.8.2.2-6") == -1)
            {
                xrCC_C_6118226_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_6118227_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_Fcv.Tag.ToString().IndexOf("6.11.8.2.2-7") == -1)
            {
                xrCC_C_6118227_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// This handler and the next one check labels in xrCC_C_Eq_KTub.
        /// </summary>
        private void xrCC_C_6118231_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_KTub.Tag.ToString().IndexOf("6.11.8.2.3-1") == -1)
            {
                xrCC_C_6118231_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_C_6118232_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_C_Eq_KTub.Tag.ToString().IndexOf("6.11.8.2.3-2") == -1)
            {
                xrCC_C_6118232_P1.Text = "---";
            }
            else
            {
                xrCC_C_BeforePrint_NullableParameter(sender, e);
            }
        }

        /// <summary>
        /// Load Pictures For CrossSection Proportion Limits
        /// </summary>
        private void LoadPicturesForCSProportionLimits()
        {
            // The image folder is found from the location of the executing assembly, not from the
            // working directory, so the pictures load the same way however the host process was
            // started.
            string startUpPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Adds the "Reports" subfolder and a trailing separator, so that each file name below
            // can be joined by plain string concatenation.
            startUpPath = System.IO.Path.Combine(startUpPath, "Reports") + System.IO.Path.DirectorySeparatorChar;//This .dll is in the Reports folder.


            // BeginInit and EndInit bracket each table's changes, so the cell swaps are applied as
            // one batch per table.
            this.xrTable179.BeginInit();
            ConvertCellToPictureBox(this.xrCC_CSPL_WebSlopeImage, startUpPath + "webSlopeLessThan0.25.wmf");
            this.xrTable179.EndInit();

            // Five cells in xrTable18 are swapped within one init block. Each gets the .wmf file
            // named after the limit it illustrates.
            this.xrTable18.BeginInit();
            ConvertCellToPictureBox(this.xrCC_CSPL_WebDepthPerThickImage, startUpPath + "6.10.2.1.1-1.wmf");
            ConvertCellToPictureBox(this.xrCC_CSPL_WebDepthPerThick1Image, startUpPath + "6.10.2.1.2-1.wmf");
            ConvertCellToPictureBox(this.xrCC_CSPL_FlangeProp1CImage, startUpPath + "6.10.2.2-1.wmf");
            ConvertCellToPictureBox(this.xrCC_CSPL_FlangeProp2CImage, startUpPath + "6.10.2.2-2.wmf");
            ConvertCellToPictureBox(this.xrCC_CSPL_FlangeProp3CImage, startUpPath + "6.10.2.2-3.wmf");
            this.xrTable18.EndInit();

        }

        /// <summary>
        /// Set Data Binding For CrossSection Proportion Limits
        /// </summary>
        private void SetDataBindingForCrossSectionProportionLimits()
        {
            // Returns early when the sub-report is hidden, so no bindings are added. This is why
            // CSProportionLimitsReport_BeforePrint sets Visible before it calls this method.
            if (!CSProportionLimitsReport.Visible)
            {
                return;
            }

            // The sub-report binds to the shared GlobalDataSet. The tables and relations named
            // below must exist, or the indexers return null and building the path throws.
            CSProportionLimitsReport.DataSource = GlobalDataSet;
            // Builds a navigation path of the form girder table, then girder-to-POI relation, then
            // POI-to-proportion-limits relation. The detail rows then iterate the proportion-limit
            // rows of the current POI within the current girder. Every field below is appended to
            // this same path.
            CSProportionLimitsReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName
                + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName
                + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POICSPropLim"].RelationName;

            // The Tag, not the Text, carries the negative-flexure flag, so other code can read it
            // the same way as the marker tags above.
            this.xrTableCell1340.DataBindings.Add("Tag", null, CSProportionLimitsReport.DataMember + ".isFlexureNegative");
            // The format "{0:#0.000}" always prints at least one integer digit and exactly three
            // decimals. For example, 0.25 becomes "0.250" and 12.3456 becomes "12.346".
            this.xrCC_CSPL_WebSlopeP1.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebSlope", "{0:#0.000}");
            this.xrCC_CSPL_WebSlope.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebSlopeRatio", "{0:#0.000}");
            // Each ratio is bound twice: to Text for display in the value cell, and to the Tag of
            // the matching PF cell, so the result cell can judge the same number.
            this.xrCC_CSPL_WebSlopePF.DataBindings.Add("Tag", null, CSProportionLimitsReport.DataMember + ".WebSlopeRatio", "{0:#0.000}");
            // The same WebDepth and WebThick columns feed both web depth-per-thickness checks and
            // the flange checks below, so one source row fills several parameter cells.
            this.xrCC_CSPL_WebDepthPerThickP1.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebDepth", "{0:#0.000}");
            this.xrCC_CSPL_WebDepthPerThickP2.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebThick", "{0:#0.000}");
            this.xrCC_CSPL_WebDepthPerThick.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebDepthPerThicknessRatio1", "{0:#0.000}");
            this.xrCC_CSPL_WebDepthPerThickPF.DataBindings.Add("Tag", null, CSProportionLimitsReport.DataMember + ".WebDepthPerThicknessRatio1", "{0:#0.000}");
            this.xrCC_CSPL_WebDepthPerThick1P1.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebDepth", "{0:#0.000}");
            this.xrCC_CSPL_WebDepthPerThick1P2.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebThick", "{0:#0.000}");
            this.xrCC_CSPL_WebDepthPerThick1.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebDepthPerThicknessRatio2", "{0:#0.000}");
            this.xrCC_CSPL_WebDepthPerThick1PF.DataBindings.Add("Tag", null, CSProportionLimitsReport.DataMember + ".WebDepthPerThicknessRatio2", "{0:#0.000}");
            // BFC and TFC supply the parameters for the flange proportion checks. Each check pairs
            // one flange value with the other flange or a web value, and binds its ratio to both
            // Text and PF Tag.
            this.xrCC_CSPL_FlangeProp1CP1.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".BFC", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp1CP2.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".TFC", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp1C.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".FlangeProportions1TRatio", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp1CPF.DataBindings.Add("Tag", null, CSProportionLimitsReport.DataMember + ".FlangeProportions1TRatio", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp2CP1.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".BFC", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp2CP2.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebDepth", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp2C.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".FlangeProportions2TRatio", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp2CPF.DataBindings.Add("Tag", null, CSProportionLimitsReport.DataMember + ".FlangeProportions2TRatio", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp3CP1.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".TFC", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp3CP2.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".WebThick", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp3C.DataBindings.Add("Text", null, CSProportionLimitsReport.DataMember + ".FlangeProportions3TRatio", "{0:#0.000}");
            this.xrCC_CSPL_FlangeProp3CPF.DataBindings.Add("Tag", null, CSProportionLimitsReport.DataMember + ".FlangeProportions3TRatio", "{0:#0.000}");
        }

        /// <summary>
        /// CrossSection Proportion Limits Report BeforePrint
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CSProportionLimitsReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Visibility is set to true first so that
            // SetDataBindingForCrossSectionProportionLimits, which returns early when the
            // sub-report is hidden, does its binding when showReport3 is set.
            CSProportionLimitsReport.Visible = true;

            // When showReport3 is off, the sub-report is hidden and no data bindings are added for
            // it.
            if (!showReport3)
            {
                CSProportionLimitsReport.Visible = false;
                return;
            }

            SetDataBindingForCrossSectionProportionLimits();
        }

        /// <summary>
        /// BeforePrint of the PASSED/FAILED cells
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrCC_CSPL_BeforePrint_Result(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
        }

        /// <summary>
        /// Parameter cells of the proportion limits defer to CheckCellParameter, as the
        /// constructibility parameter cells do.
        /// </summary>
        private void xrCC_CSPL_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }
        #endregion
    }
}
