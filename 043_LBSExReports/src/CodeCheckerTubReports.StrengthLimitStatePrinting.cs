/*
 * Drives the strength limit state section of this code-check report at print time, with
 * BeforePrint handlers that choose which detail reports show and what several table cells print.
 * StrengthLimitState_BeforePrint reads 0/1 flags from the text of xrCCPOI_* cells, sets the
 * visibility of the section's subreports, and then calls SetDataBindingForStrengthLimitState. The
 * other band handlers read 0/1 values from the Tag of xrCC_StLS_F_* cells. Equation cells print
 * "---" unless the Tag of a governing-equation cell contains their equation identifier; when it
 * does, they pass the sender on to CheckCellParameter.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    /// <summary>
    /// Summary description for CodeCheckerTubReports.
    /// </summary>
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        #region StrengthLimitState

        /// <summary>
        /// Entry point for the section. It decides whether the section prints at all, then sets the
        /// subreport visibility that the empty DetailReport23 to DetailReport31 handlers further
        /// down leave as it is.
        /// </summary>
        private void StrengthLimitState_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Visibility is set back to true before the flag test, so the section shows again
            // whenever the flag is true, even after an earlier print hid it.
            StrengthLimitStateReport.Visible = true;

            // When the flag is false, the method returns early, so no subreport visibility is
            // changed and no data binding is set.
            if (!showStrengthLimitStateReport)
            {
                StrengthLimitStateReport.Visible = false;
                return;
            }

            // Empty text is replaced by "0" before conversion, because Convert.ToInt32("") throws
            // a FormatException. Only a value of exactly 1 gives true. "0", "2" and empty text all
            // give false.
            bool UseA6 = 1 == Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_NegFlexure.Text) ? "0" : xrCCPOI_NegFlexure.Text);

            // This is true only when both the xrCCPOI_UseA6 text and the local UseA6 flag, which
            // is read from xrCCPOI_NegFlexure, are 1.
            bool hasConflictingHybrid = 1 == Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_UseA6.Text) ? "0" : xrCCPOI_UseA6.Text) && UseA6;
            bool LongStiff = 1 == Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_LongStiff.Text) ? "0" : xrCCPOI_LongStiff.Text);
            bool IntPanel = 1 == Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_IntPanel.Text) ? "0" : xrCCPOI_IntPanel.Text);
            // Empty panel-state text becomes "-1", so it counts as "not 0" and PanelPrev is false.
            // For example, "" gives false, "0" gives true and "1" gives false.
            bool PanelPrev = Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text) == 0;

            #region Set visible / invisible state for subreports

            DetailReport8.Visible = true;
            DetailReport9.Visible = false;

            // DetailReport23 to DetailReport27 are shown or hidden together, on the single
            // hasConflictingHybrid flag.
            DetailReport23.Visible = hasConflictingHybrid;
            DetailReport24.Visible = hasConflictingHybrid;
            DetailReport25.Visible = hasConflictingHybrid;
            DetailReport26.Visible = hasConflictingHybrid;
            DetailReport27.Visible = hasConflictingHybrid;
            DetailReport28.Visible = true;
            // DetailReport29, DetailReport30 and DetailReport31 split every case, so exactly one
            // of them shows. For example, PanelState "0" with IntPanel "1" shows 30 only.
            // PanelState "0" with IntPanel "0" shows 31 only. PanelState "" or "1" shows 29 only,
            // whatever IntPanel holds.
            DetailReport29.Visible = !PanelPrev;
            DetailReport30.Visible = PanelPrev && IntPanel;
            DetailReport31.Visible = PanelPrev && !IntPanel;

            // Binding is set only on the path where the section prints, after all visibility is
            // decided, using the LongStiff and IntPanel flags read above.
            SetDataBindingForStrengthLimitState(LongStiff, IntPanel);

            #endregion
        }
        
        /// <summary>
        /// Convert.ToInt32 on the Tag gives 0 for a null Tag and throws for non-numeric text, so
        /// these Tags are expected to hold 0/1 values.
        /// </summary>
        private void DetailReport17_BeforePrint(object sender, PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            bool Eq_Is_Compact = 1 == Convert.ToInt32(xrCC_StLS_F_IsComposite.Tag);
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // Shown when the IsComposite Tag is 1 and the IsNegFlexure Tag is anything other than
            // 1.
            DetailReport17.Visible = Eq_Is_Compact && !Eq_IsNotNegFlexure;
        }

        private void DetailReport18_BeforePrint(object sender, PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            bool Eq_Is_Compact = 1 == Convert.ToInt32(xrCC_StLS_F_IsCompact.Tag);
            bool Eq_IsNotComposite = 1 == Convert.ToInt32(xrCC_StLS_F_IsComposite.Tag);
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // Needs the IsCompact Tag and the IsComposite Tag to be 1, and the IsNegFlexure Tag
            // not to be 1. DetailReport36 covers the same case with the compact Tag not 1, so the
            // two never show together.
            DetailReport18.Visible = Eq_Is_Compact && Eq_IsNotComposite && !Eq_IsNotNegFlexure;
        }

        private void DetailReport36_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            bool Eq_Is_Compact = 1 == Convert.ToInt32(xrCC_StLS_F_IsCompact.Tag);
            bool Eq_IsNotComposite = 1 == Convert.ToInt32(xrCC_StLS_F_IsComposite.Tag);
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // This is the non-compact partner of DetailReport18. Together the two cover exactly
            // the cases in which DetailReport37 shows.
            DetailReport36.Visible = Eq_IsNotComposite && !Eq_IsNotNegFlexure && !Eq_Is_Compact;
        }

        private void DetailReport37_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            bool Eq_IsNotComposite = 1 == Convert.ToInt32(xrCC_StLS_F_IsComposite.Tag);
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // Shown whenever the IsComposite Tag is 1 and the IsNegFlexure Tag is not 1,
            // regardless of the IsCompact Tag.
            DetailReport37.Visible = Eq_IsNotComposite && !Eq_IsNotNegFlexure;
        }

        private void DetailReport19_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            int Eq_Is_Compact = Convert.ToInt32(xrCC_StLS_F_IsComposite.Tag);
            int Eq_IsNotComposite = Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // This band is always hidden, whatever its Tags hold.
            DetailReport19.Visible = false;
        }

        private void DetailReport38_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            DetailReport38.Visible = false;
        }

        /// <summary>
        /// The UseA6 text is converted with the same empty-string guard used in
        /// StrengthLimitState_BeforePrint, so empty text counts as 0.
        /// </summary>
        private void DetailReport20_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            bool Eq_UseA6 = 1 == Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_UseA6.Text) ? "0" : xrCCPOI_UseA6.Text);
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // Shown only when the UseA6 text is not 1 and the IsNegFlexure Tag is 1. For example,
            // UseA6 "" with Tag 1 shows the band, and UseA6 "1" hides it.
            DetailReport20.Visible = !Eq_UseA6 && Eq_IsNotNegFlexure;
        }

        private void DetailReport21_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            int Eq_UseA6 = Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_UseA6.Text) ? "0" : xrCCPOI_UseA6.Text);
            int Eq_IsComposite = Convert.ToInt32(xrCC_StLS_F_IsComposite.Tag);
            int Eq_IsNotNegFlexure = Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // This band is always hidden, whatever the values above hold.
            DetailReport21.Visible = false;
        }

        private void DetailReport22_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Section 6.10.8.2.2

            int Eq_UseA6 = Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_UseA6.Text) ? "0" : xrCCPOI_UseA6.Text);
            int Eq_IsComposite = Convert.ToInt32(xrCC_StLS_F_IsComposite.Tag);
            int Eq_IsNotNegFlexure = Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // This band is always hidden, whatever the values above hold.
            DetailReport22.Visible = false;
        }

        private void DetailReport44_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Such section heading detail only appears when a top or bot flange stiffener is 
            // considered and the bot. flange has been designed using the Negative Flexure
            // support type (i.e. is subjected to the A6 specification)

            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // Only the IsNegFlexure Tag decides this band. A value of 1 shows it, and a null, 0 or
            // any other number hides it.
            DetailReport44.Visible = Eq_IsNotNegFlexure;
        }

        private void DetailReport46_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This section applies ONLY when an intermediate bottom flange stiffener is considered
            // and the bot. flange is considered to have the Negative Flexure support type.

            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);
            bool stiffenerAtBotFlange = 1 == Convert.ToInt32(xrCC_StLS_F_IsBotFlangeStiff.Tag);

            // DetailReport46 and DetailReport47 differ only in the stiffener Tag, so at most one
            // of them shows, and both are hidden when the IsNegFlexure Tag is not 1.
            DetailReport46.Visible = Eq_IsNotNegFlexure && stiffenerAtBotFlange;
        }

        private void DetailReport47_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This section applies ONLY when NO intermediate bottom flange stiffener is considered
            // and the bot. flange is considered to have the Negative Flexure support type.

            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);
            bool stiffenerAtBotFlange = 1 == Convert.ToInt32(xrCC_StLS_F_IsBotFlangeStiff.Tag);

            // This is the complement of DetailReport46 within the case where the IsNegFlexure Tag
            // is 1.
            DetailReport47.Visible = Eq_IsNotNegFlexure && !stiffenerAtBotFlange;
        }

        private void DetailReport45_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            // Uses the same single-Tag rule as DetailReport44 and DetailReport49.
            DetailReport45.Visible = Eq_IsNotNegFlexure;
        }

        private void DetailReport48_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);
            bool stiffenerAtBotFlange = 1 == Convert.ToInt32(xrCC_StLS_F_IsBotFlangeStiff.Tag);

            // Uses the same condition as DetailReport46, so the two bands show or hide together.
            DetailReport48.Visible = Eq_IsNotNegFlexure && stiffenerAtBotFlange;
        }

        private void DetailReport49_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool Eq_IsNotNegFlexure = 1 == Convert.ToInt32(xrCC_StLS_F_IsNegFlexure.Tag);

            DetailReport49.Visible = Eq_IsNotNegFlexure;
        }

        /// <summary>
        /// DetailReport23 to DetailReport31 get their visibility from
        /// StrengthLimitState_BeforePrint, and these handlers change nothing at print time.
        /// </summary>
        private void DetailReport23_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport24_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport25_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport26_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport27_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport28_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport29_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport30_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void DetailReport31_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        #region CellBeforePrint generics

        /// <summary>
        /// Each handler in this region casts the sender to XRTableCell, so it must only be attached
        /// to table cells. Any other control throws an InvalidCastException.
        /// </summary>
        private void xrCC_StLS_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }

        private void xrCC_StLS_BeforePrint_PerfRatio(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellRatio((XRTableCell)sender);
        }

        private void xrCC_StLS_BeforePrint_ResultTF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Every result handler here passes the same 1.0005 threshold and false argument. The
            // handlers differ only in the pair of labels and in the colour, which is OrangeRed
            // only for the Passed/Failed pair.
            CheckCellResult((XRTableCell)sender, 1.0005, "True", "False", Color.Transparent, false);
        }

        private void xrCC_StLS_BeforePrint_ResultPF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
        }

        private void xrCC_StLS_BeforePrint_ResultCN(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0005, "Compact", "Noncompact", Color.Transparent, false);
        }

        private void xrCC_StLS_BeforePrint_ResultNS(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0005, "Noncompact", "Slender", Color.Transparent, false);
        }

        private void xrCC_StLS_BeforePrint_ResultSU(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "---", Color.Transparent, false);
        }

        #endregion

        #region Section 6.10.7.2.2 CALCULATION OF DESIGN BENDING MOMENT

        private void xrCC_StLS_610622_1R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // An empty Tag leaves the cell text as it is. ToString is called before the check, so
            // the Tag must not be null.
            if (string.IsNullOrEmpty(xrCC_StLS_610622_1R.Tag.ToString()))
            {
                return;
            }

            double ValToCheck = Convert.ToDouble(xrCC_StLS_610622_1R.Tag);

            // A value equal to the class's NA field prints "---" ahead of the compactness test.
            if (ValToCheck == NA)
            {
                xrCC_StLS_610622_1R.Text = "---";
            }
            else
            {
                // Only exactly 0 prints "Compact". For example, a Tag of "0" gives Compact, and
                // "1" or "2" gives Noncompact.
                xrCC_StLS_610622_1R.Text = ValToCheck == 0 ? "Compact" : "Noncompact";
            }
        }

        private void xrCC_StLS_610622_2R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        #endregion

        #region Section 6.10.7.2.3 CALCULATION OF VIBRATION REDUCTION FACTOR

        /// <summary>
        /// Shows the UseA6 flag as a plain Yes/No answer in its cell.
        /// </summary>
        private void xrCC_StLS_610623_1R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Empty UseA6 text counts as 0; only 1 gives "Yes".
            bool UseA6 = 1 == Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_UseA6.Text) ? "0" : xrCCPOI_UseA6.Text);
            xrCC_StLS_610623_1R.Text = UseA6 ? "Yes" : "No";
        }

        private void xrCC_StLS_610623_4R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The skew text is converted directly, with no empty-text guard, so it must hold a
            // number that parses as a double.
            double PierSkew = Convert.ToDouble(xrCCPOI_Skew.Text);
            // The limit is inclusive: a skew of 20 gives "Yes" and 20.1 gives "No".
            bool LessTwenty = PierSkew <= 20;

            xrCC_StLS_610623_4R.Text = LessTwenty ? "Yes" : "No";
        }

        private void xrCC_StLS_610623_5R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        #endregion

        #region Section 6.10.8.2.2

        private void xrCC_StLS_6108221P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The cell fills its parameter only when the governing-equation Tag contains
            // "6.10.8.2.2-1" anywhere in its text. Otherwise it prints "---". The handlers below
            // follow the same pattern, each with its own identifier and Tag cell.
            if (xrCC_StLS_Eq_FncLocal.Tag.ToString().IndexOf("6.10.8.2.2-1") == -1)
            {
                xrCC_StLS_6108221P1.Text = "---";
            }
            else
            {
                // The original sender is passed on, so CheckCellParameter acts on the cell that
                // raised the event.
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6108222P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_FncLocal.Tag.ToString().IndexOf("6.10.8.2.2-2") == -1)
            {
                xrCC_StLS_6108222P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }
        #endregion

        #region Section 6.10.8.2.3

        private void xrCC_StLS_6108231P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The three 6.10.8.2.3-1 to -3 cells all test the xrCC_StLS_Eq_Fnc Tag, so which of
            // them shows a parameter depends on which identifier that one Tag contains.
            if (xrCC_StLS_Eq_Fnc.Tag.ToString().IndexOf("6.10.8.2.3-1") == -1)
            {
                xrCC_StLS_6108231P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6108232P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_Fnc.Tag.ToString().IndexOf("6.10.8.2.3-2") == -1)
            {
                xrCC_StLS_6108232P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6108233P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_Fnc.Tag.ToString().IndexOf("6.10.8.2.3-3") == -1)
            {
                xrCC_StLS_6108233P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6108236P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This cell accepts either of two identifiers, and prints "---" only when the CbStress
            // Tag contains neither of them.
            if (xrCC_StLS_Eq_CbStress.Tag.ToString().IndexOf("6.10.8.2.3-6") == -1
                && xrCC_StLS_Eq_CbStress.Tag.ToString().IndexOf("6.10.8.2.3_nonpris") == -1)
            {
                xrCC_StLS_6108236P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6108237P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_CbStress.Tag.ToString().IndexOf("6.10.8.2.3-7") == -1)
            {
                xrCC_StLS_6108237P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_61082310P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The -10 and -11 cells test the separate xrCC_StLS_Eq_CbF1 Tag instead of the
            // CbStress Tag.
            if (xrCC_StLS_Eq_CbF1.Tag.ToString().IndexOf("6.10.8.2.3-10") == -1)
            {
                xrCC_StLS_61082310P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_61082311P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_CbF1.Tag.ToString().IndexOf("6.10.8.2.3-11") == -1)
            {
                xrCC_StLS_61082311P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        #endregion

        #region Section A6.3.2

        private void xrCC_StLS_A6321P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The A6.3.2 and A6.3.3-1 to -3 cells all test the xrCC_StLS_Eq_Mnc Tag. The -6/-7
            // cells and the -11/-12 cells use the CbMoments and M1 Tags.
            if (xrCC_StLS_Eq_Mnc.Tag.ToString().IndexOf("A6.3.2-1") == -1)
            {
                xrCC_StLS_A6321P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_A6322P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_Mnc.Tag.ToString().IndexOf("A6.3.2-2") == -1)
            {
                xrCC_StLS_A6322P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }
        #endregion

        #region Section A6.3.3

        private void xrCC_StLS_A6331P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_Mnc.Tag.ToString().IndexOf("A6.3.3-1") == -1)
            {
                xrCC_StLS_A6331P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_A6332P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_Mnc.Tag.ToString().IndexOf("A6.3.3-2") == -1)
            {
                xrCC_StLS_A6332P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_A6333P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_Mnc.Tag.ToString().IndexOf("A6.3.3-3") == -1)
            {
                xrCC_StLS_A6333P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_A6336P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_CbMoments.Tag.ToString().IndexOf("A6.3.3-6") == -1)
            {
                xrCC_StLS_A6336P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_A6337P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_CbMoments.Tag.ToString().IndexOf("A6.3.3-7") == -1)
            {
                xrCC_StLS_A6337P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_A63311P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_M1.Tag.ToString().IndexOf("A6.3.3-11") == -1)
            {
                xrCC_StLS_A63311P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_A63312P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_M1.Tag.ToString().IndexOf("A6.3.3-12") == -1)
            {
                xrCC_StLS_A63312P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        #endregion

        #region Section 6.10.9.3.2

        private void xrCC_StLS_6109324P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Three rows of cells (plain, _1 and _2) test the same xrCC_StLS_Eq_C Tag for the same
            // three identifiers. All three rows therefore show or hide their parameters together.
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1)
            {
                xrCC_StLS_6109324P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109325P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1)
            {
                xrCC_StLS_6109325P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109326P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1)
            {
                xrCC_StLS_6109326P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109324_1P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1)
            {
                xrCC_StLS_6109324_1P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109325_1P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1)
            {
                xrCC_StLS_6109325_1P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109326_1P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1)
            {
                xrCC_StLS_6109326_1P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109324_2P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1)
            {
                xrCC_StLS_6109324_2P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109325_2P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1)
            {
                xrCC_StLS_6109325_2P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109326_2P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_StLS_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1)
            {
                xrCC_StLS_6109326_2P1.Text = "---";
            }
            else
            {
                xrCC_StLS_BeforePrint_NullableParameter(sender, e);
            }
        }

        private void xrCC_StLS_6109322P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // ToString is called on the Tag before the empty check, so the Tag must be non-null.
            // An empty Tag prints "---".
            if (string.IsNullOrEmpty(xrCC_StLS_6109322P1.Tag.ToString()))
            {
                xrCC_StLS_6109322P1.Text = "---";
            }
            else
            {
                // Only values below 1.0005, the threshold used by the result handlers, show the
                // parameter. For example, 0.98 shows it, and 1.0005 or 1.2 prints "---".
                if (Convert.ToDouble(xrCC_StLS_6109322P1.Tag.ToString()) < 1.0005)
                {
                    CheckCellParameter((XRTableCell)sender);
                }
                else
                {
                    xrCC_StLS_6109322P1.Text = "---";
                }
            }
        }

        private void xrCC_StLS_6109328P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (string.IsNullOrEmpty(xrCC_StLS_6109328P1.Tag.ToString()))
            {
                xrCC_StLS_6109328P1.Text = "---";
            }
            else
            {
                // This is the reverse of xrCC_StLS_6109322P1. A value of 0.98 prints "---", and
                // 1.0005 or above shows the parameter, so for one numeric Tag value only one of
                // the two cells is filled.
                if (Convert.ToDouble(xrCC_StLS_6109328P1.Tag.ToString()) < 1.0005)
                {
                    xrCC_StLS_6109328P1.Text = "---";
                }
                else
                {
                    CheckCellParameter((XRTableCell)sender);
                }
            }
        }

        #endregion

        #region Section 6.10.9.2.1

        private void xrCC_StLS_61091_1R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The answer is inverted from the flag. IntPanel "1" prints "No", while "0", "" or any
            // other value prints "Yes".
            bool Conv_IntPanel = 1 == Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_IntPanel.Text) ? "0" : xrCCPOI_IntPanel.Text);
            ((XRTableCell)sender).Text = Conv_IntPanel ? "No" : "Yes";
        }

        #endregion
        #endregion
    }
}
