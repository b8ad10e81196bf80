/*
 * Decides at print time what the strength limit state section of the code checker report shows,
 * and fills its table cells just before each one prints. StrengthLimitState_BeforePrint runs
 * first. It reads 0/1 flags from the text of the xrCCPOI cells, treating empty text as a default.
 * It then switches whole groups of detail sub-reports on or off and passes two of the flags to
 * SetDataBindingForStrengthLimitState. Each detail handler works out its own visibility again from
 * the Tags of the xrCC_StLS_F flag cells. Each cell handler shows "---" when its equation
 * identifier is missing from a related equation cell's Tag; otherwise it hands the cell to
 * CheckCellParameter, CheckCellRatio or CheckCellResult, or turns a numeric flag into a label.
 * Every handler reads those flag and equation cells, so their values must be in place before these
 * events fire.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace LBSExReports
    {
    /// <summary>
    /// Code Checker Test Report
    /// </summary>
    public partial class CodeCheckerTestReports : XtraReport
        {
        #region === Events ===
        /// <summary>
        /// Top-level gate for the section. When the section is shown, it sets visibility for the
        /// sub-report groups and then binds their data. If showStrengthLimitStateReport is false,
        /// it hides the section and returns before any flag is read or any binding happens.
        /// </summary>
        private void StrengthLimitState_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Check whether to show the report or not
            StrengthLimitStateReport.Visible = true;
            // Visible is set to true first and only turned off here, so a hidden state from an
            // earlier print is reset on every pass.
            if ( !showStrengthLimitStateReport )
                {
                StrengthLimitStateReport.Visible = false;
                return;
                }

            // Retrieving the parameters
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_NegFlexure.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_NegFlexure.Text );
            // The A6 flag counts only when negative flexure is also set. For example, UseA6 "1"
            // with NegFlexure "0" gives false, so DetailReport23 to 27 stay hidden.
            bool isMemberWithSkewLessThan20 = ( 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_UseA6.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_UseA6.Text ) ) && isMemberWithNegativeFexure;
            // Empty text is read as "0", so a missing flag means false rather than an exception
            // from Convert.ToInt32.
            bool hasLongitudinalStiffeners = 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_LongStiff.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_LongStiff.Text );
            bool hasIntermediatePanelLocation = 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_IntPanel.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_IntPanel.Text );
            // Empty panel state reads as -1 here, not 0, so an unset state is treated as not
            // stiffened and DetailReport29 is shown.
            bool isStiffenedAsDefault = System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_PanelState.Text ) ? Convert.ToString ( -1 ) : xrCCPOI_PanelState.Text ) == 0;

            // Show or hide tables based on input values
            DetailReport8.Visible = true;
            // DetailReport9 is always hidden and DetailReport8 always shown whenever the section
            // prints.
            DetailReport9.Visible = false;

            // These five sub-reports share a single condition, so they show or hide as a block.
            DetailReport23.Visible = isMemberWithSkewLessThan20;
            DetailReport24.Visible = isMemberWithSkewLessThan20;
            DetailReport25.Visible = isMemberWithSkewLessThan20;
            DetailReport26.Visible = isMemberWithSkewLessThan20;
            DetailReport27.Visible = isMemberWithSkewLessThan20;

            DetailReport28.Visible = true;

            // Exactly one of DetailReport45 and DetailReport43 is visible. A StateSpec of exactly
            // "PA" shows 43, and any other value, including null, shows 45.
            DetailReport45.Visible = StateSpec != "PA";
            DetailReport43.Visible = StateSpec == "PA";
            DetailReport44.Visible = true;

            // Exactly one of DetailReport29, 30 and 31 is visible: 29 when not stiffened, 30 when
            // stiffened with an intermediate panel, and 31 when stiffened without one.
            DetailReport29.Visible = !isStiffenedAsDefault;
            DetailReport30.Visible = isStiffenedAsDefault && hasIntermediatePanelLocation;
            DetailReport31.Visible = isStiffenedAsDefault && !hasIntermediatePanelLocation;

            // Runs after visibility is set and only when the section is shown, receiving the same
            // flag values that drove the choices above.
            SetDataBindingForStrengthLimitState ( hasLongitudinalStiffeners, hasIntermediatePanelLocation );
            }

        /// <summary>
        /// These detail handlers read their flags from cell Tags rather than Text. Convert.ToInt32
        /// turns a null Tag into 0, so an unset tag counts as false.
        /// </summary>
        private void DetailReport17_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Shown only for a composite flag of 1 with a negative-flexure flag of 0.
            // DetailReport37 uses the same condition, so the two appear together.
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            DetailReport17.Visible = isMemberCompactFlangeSection && !isMemberWithNegativeFexure;
            }

        /// <summary>
        /// Splits the composite, non-negative-flexure case by compactness: this sub-report is for
        /// compact sections. DetailReport36 covers the noncompact ones.
        /// </summary>
        private void DetailReport18_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            bool isSectionCompact = ( 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsCompact.Tag ) );
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            // Composite 1, negative flexure 0 and compact 1 give true. With compact 0 it hides,
            // and DetailReport36 shows instead.
            DetailReport18.Visible = ( isMemberCompactFlangeSection && !isMemberWithNegativeFexure ) && isSectionCompact;
            }

        private void DetailReport36_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            bool isSectionCompact = ( 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsCompact.Tag ) );
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            // The exact complement of DetailReport18 within the same composite,
            // non-negative-flexure case, so at most one of the pair is visible.
            DetailReport36.Visible = isMemberCompactFlangeSection && !isMemberWithNegativeFexure && !isSectionCompact;
            }

        private void DetailReport37_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            DetailReport37.Visible = isMemberCompactFlangeSection && !isMemberWithNegativeFexure;
            }

        private void DetailReport19_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            // The logical negation of the DetailReport17/37 condition, so exactly one side is
            // visible. For example, composite 1 with negative flexure 1 hides 17 and 37 and shows
            // 19.
            DetailReport19.Visible = isMemberWithNegativeFexure || !isMemberCompactFlangeSection;
            }

        private void DetailReport38_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Unlike the top-level handler, negative flexure here comes from the
            // xrCC_StLS_F_IsNegFlexure Tag, not the xrCCPOI_NegFlexure text.
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            DetailReport38.Visible = isMemberWithNegativeFexure;
            }

        private void DetailReport20_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Like the top-level handler, an empty flag reads as 0 and the flag counts only with
            // negative flexure.
            bool isMemberWithSkewLessThan20 = ( 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_UseA6.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_UseA6.Text ) );
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            // Same base condition as DetailReport19, but hidden when the A6 flag and negative
            // flexure are both 1. For example, negative flexure 1 with UseA6 1 hides it, while
            // UseA6 0 shows it.
            DetailReport20.Visible = !( isMemberWithSkewLessThan20 && isMemberWithNegativeFexure ) && ( isMemberWithNegativeFexure || !isMemberCompactFlangeSection );
            }

        private void DetailReport21_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            bool isMemberWithSkewLessThan20 = ( 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_UseA6.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_UseA6.Text ) );
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            // Shares DetailReport20's condition, so DetailReport20, 21 and 22 always appear or
            // disappear together.
            DetailReport21.Visible = !( isMemberWithSkewLessThan20 && isMemberWithNegativeFexure ) && ( isMemberWithNegativeFexure || !isMemberCompactFlangeSection );
            }

        private void DetailReport22_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            bool isMemberWithSkewLessThan20 = ( 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_UseA6.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_UseA6.Text ) );
            bool isMemberCompactFlangeSection = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsComposite.Tag );
            bool isMemberWithNegativeFexure = 1 == System.Convert.ToInt32 ( xrCC_StLS_F_IsNegFlexure.Tag );

            DetailReport22.Visible = !( isMemberWithSkewLessThan20 && isMemberWithNegativeFexure ) && ( isMemberWithNegativeFexure || !isMemberCompactFlangeSection );
            }

        /// <summary>
        /// Visibility for DetailReport23 to 27 is set by StrengthLimitState_BeforePrint from the
        /// combined skew flag, and this handler leaves it as set.
        /// </summary>
        private void DetailReport23_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void DetailReport24_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void DetailReport25_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void DetailReport26_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void DetailReport27_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void DetailReport28_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        /// <summary>
        /// DetailReport29 to 31 take their mutually exclusive visibility from the panel-state
        /// checks in StrengthLimitState_BeforePrint, and this handler changes nothing.
        /// </summary>
        private void DetailReport29_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void DetailReport30_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void DetailReport31_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        /// <summary>
        /// Shared handler for parameter cells. The equation-specific handlers below call it once
        /// their identifier check passes.
        /// </summary>
        private void xrCC_StLS_BeforePrint_NullableParameter (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The sender is cast straight to XRTableCell, so this handler is only for table cells.
            CheckCellParameter ( ( XRTableCell ) sender );
            }

        private void xrCC_StLS_BeforePrint_PerfRatio (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            CheckCellRatio ( ( XRTableCell ) sender );
            }

        private void xrCC_StLS_BeforePrint_ResultTF (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The result handlers differ only in the label pair and colour they pass to
            // CheckCellResult; all pass the same 1.0005 threshold and false.
            CheckCellResult ( ( XRTableCell ) sender, 1.0005, "True", "False", Color.Transparent, false );
            }

        private void xrCC_StLS_BeforePrint_ResultPF (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Of the result handlers, only this one passes OrangeRed; the rest pass Transparent.
            CheckCellResult ( ( XRTableCell ) sender, 1.0005, "Passed", "Failed", Color.OrangeRed, false );
            }

        private void xrCC_StLS_BeforePrint_ResultCN (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            CheckCellResult ( ( XRTableCell ) sender, 1.0005, "Compact", "Noncompact", Color.Transparent, false );
            }

        private void xrCC_StLS_BeforePrint_ResultNS (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            CheckCellResult ( ( XRTableCell ) sender, 1.0005, "Noncompact", "Slender", Color.Transparent, false );
            }
        private void xrCC_StLS_BeforePrint_ResultSU (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Only the first label is a word here; the second is "---", matching the placeholder
            // used elsewhere in this section.
            CheckCellResult ( ( XRTableCell ) sender, 1.0005, "Passed", "---", Color.Transparent, false );
            }

        private void xrCC_StLS_610622_1R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // With an empty Tag the cell returns at once and keeps whatever Text it already had.
            if ( string.IsNullOrEmpty ( xrCC_StLS_610622_1R.Tag.ToString () ) )
                return ;

            double value_Fcu = System.Convert.ToDouble ( xrCC_StLS_610622_1R.Tag );

            // A Tag equal to the NA constant prints "---" before the compact test is reached.
            if ( value_Fcu == NA )
                {
                xrCC_StLS_610622_1R.Text = "---";
                return;
                }

            // Only exactly 0 gives "Compact"; any other value, such as 1 or 0.5, gives
            // "Noncompact".
            xrCC_StLS_610622_1R.Text = value_Fcu == 0 ? "Compact" : "Noncompact";
            }

        private void xrCC_StLS_610622_2R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        private void xrCC_StLS_610623_1R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Shows the raw UseA6 flag without the negative-flexure condition that
            // StrengthLimitState_BeforePrint applies for visibility, so this can read "Yes" while
            // DetailReport23 to 27 are hidden.
            bool isMemberWithSkewLessThan20 = ( 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_UseA6.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_UseA6.Text ) );

            xrCC_StLS_610623_1R.Text = isMemberWithSkewLessThan20 ? "Yes" : "No";
            }

        private void xrCC_StLS_610623_4R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Derived from the skew value itself, not the UseA6 flag. A skew of 20 gives "Yes" and
            // 20.1 gives "No".
            bool requiremntsToUseA6 = ( System.Convert.ToDouble ( xrCCPOI_Skew.Text ) <= 20 );

            xrCC_StLS_610623_4R.Text = requiremntsToUseA6 ? "Yes" : "No";
            }

        private void xrCC_StLS_610623_5R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            }

        /// <summary>
        /// Each equation cell below follows one pattern. It shows "---" unless a related equation
        /// cell's Tag contains its identifier; otherwise it defers to the nullable-parameter check.
        /// </summary>
        private void xrCC_StLS_6108221P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // IndexOf is a substring search, so the Tag may hold other text, and any Tag that
            // contains the identifier anywhere counts as a match.
            if ( xrCC_StLS_Eq_FncLocal.Tag.ToString ().IndexOf ( "6.10.8.2.2-1" ) == -1 )
                {
                xrCC_StLS_6108221P1.Text = "---";
                return;
                }

            // The sender is passed on unchanged, so CheckCellParameter works on the cell that
            // raised this event.
            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }
        private void xrCC_StLS_6108222P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_FncLocal.Tag.ToString ().IndexOf ( "6.10.8.2.2-2" ) == -1 )
                {
                xrCC_StLS_6108222P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6108231P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The 6.10.8.2.3 identifiers are looked up in xrCC_StLS_Eq_Fnc's Tag, while the
            // 6.10.8.2.2 ones above use xrCC_StLS_Eq_FncLocal.
            if ( xrCC_StLS_Eq_Fnc.Tag.ToString ().IndexOf ( "6.10.8.2.3-1" ) == -1 )
                {
                xrCC_StLS_6108231P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6108232P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_Fnc.Tag.ToString ().IndexOf ( "6.10.8.2.3-2" ) == -1 )
                {
                xrCC_StLS_6108232P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6108233P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_Fnc.Tag.ToString ().IndexOf ( "6.10.8.2.3-3" ) == -1 )
                {
                xrCC_StLS_6108233P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6108236P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Either of the two identifiers is enough to show the value; "---" appears only when
            // both are missing.
            if ( xrCC_StLS_Eq_CbStress.Tag.ToString ().IndexOf ( "6.10.8.2.3-6" ) == -1 && xrCC_StLS_Eq_CbStress.Tag.ToString ().IndexOf ( "6.10.8.2.3_nonpris" ) == -1 )
                {
                xrCC_StLS_6108236P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6108237P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_CbStress.Tag.ToString ().IndexOf ( "6.10.8.2.3-7" ) == -1 )
                {
                xrCC_StLS_6108237P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_61082310P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The -10 and -11 identifiers are looked up in xrCC_StLS_Eq_CbF1's Tag, which is a
            // different equation cell from xrCC_StLS_Eq_Fnc above.
            if ( xrCC_StLS_Eq_CbF1.Tag.ToString ().IndexOf ( "6.10.8.2.3-10" ) == -1 )
                {
                xrCC_StLS_61082310P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_61082311P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_CbF1.Tag.ToString ().IndexOf ( "6.10.8.2.3-11" ) == -1 )
                {
                xrCC_StLS_61082311P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A6321P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The A6.3.2 and A6.3.3-1 to -3 identifiers share xrCC_StLS_Eq_Mnc's Tag; each cell
            // shows only when its own identifier is present there.
            if ( xrCC_StLS_Eq_Mnc.Tag.ToString ().IndexOf ( "A6.3.2-1" ) == -1 )
                {
                xrCC_StLS_A6321P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A6322P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_Mnc.Tag.ToString ().IndexOf ( "A6.3.2-2" ) == -1 )
                {
                xrCC_StLS_A6322P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A6331P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_Mnc.Tag.ToString ().IndexOf ( "A6.3.3-1" ) == -1 )
                {
                xrCC_StLS_A6331P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A6332P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_Mnc.Tag.ToString ().IndexOf ( "A6.3.3-2" ) == -1 )
                {
                xrCC_StLS_A6332P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A6333P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_Mnc.Tag.ToString ().IndexOf ( "A6.3.3-3" ) == -1 )
                {
                xrCC_StLS_A6333P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A6336P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The -6 and -7 identifiers are read from xrCC_StLS_Eq_CbMoments, and the -11 and -12
            // ones below from xrCC_StLS_Eq_M1.
            if ( xrCC_StLS_Eq_CbMoments.Tag.ToString ().IndexOf ( "A6.3.3-6" ) == -1 )
                {
                xrCC_StLS_A6336P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A6337P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_CbMoments.Tag.ToString ().IndexOf ( "A6.3.3-7" ) == -1 )
                {
                xrCC_StLS_A6337P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A63311P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_M1.Tag.ToString ().IndexOf ( "A6.3.3-11" ) == -1 )
                {
                xrCC_StLS_A63311P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_A63312P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_M1.Tag.ToString ().IndexOf ( "A6.3.3-12" ) == -1 )
                {
                xrCC_StLS_A63312P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109324P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The 6.10.9.3.2 cells all read xrCC_StLS_Eq_C's Tag.
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-4" ) == -1 )
                {
                xrCC_StLS_6109324P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109325P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-5" ) == -1 )
                {
                xrCC_StLS_6109325P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109326P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-6" ) == -1 )
                {
                xrCC_StLS_6109326P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109324_1P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The _1 and _2 variants test the same identifiers on the same Tag as the base cells,
            // so each set of three cells per identifier shows or hides together.
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-4" ) == -1 )
                {
                xrCC_StLS_6109324_1P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109325_1P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-5" ) == -1 )
                {
                xrCC_StLS_6109325_1P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109326_1P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-6" ) == -1 )
                {
                xrCC_StLS_6109326_1P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109324_2P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-4" ) == -1 )
                {
                xrCC_StLS_6109324_2P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109325_2P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-5" ) == -1 )
                {
                xrCC_StLS_6109325_2P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109326_2P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( xrCC_StLS_Eq_C.Tag.ToString ().IndexOf ( "6.10.9.3.2-6" ) == -1 )
                {
                xrCC_StLS_6109326_2P1.Text = "---";
                return;
                }

            xrCC_StLS_BeforePrint_NullableParameter ( sender, e );
            }

        private void xrCC_StLS_6109322P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // An empty Tag prints "---" before any number is parsed.
            if ( string.IsNullOrEmpty ( xrCC_StLS_6109322P1.Tag.ToString () ) )
                {
                xrCC_StLS_6109322P1.Text = "---";
                return;
                }

            // Shows the value only when the Tag is below 1.0005; at 1.0005 or above it prints
            // "---". For example, 0.98 is checked and 1.2 is hidden.
            if ( !( System.Convert.ToDouble ( xrCC_StLS_6109322P1.Tag.ToString () ) < 1.0005 ) )
                {
                xrCC_StLS_6109322P1.Text = "---";
                return;
                }

            CheckCellParameter ( ( XRTableCell ) sender );
            }

        private void xrCC_StLS_6109328P1_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            if ( string.IsNullOrEmpty ( xrCC_StLS_6109328P1.Tag.ToString () ) )
                {
                xrCC_StLS_6109328P1.Text = "---";
                return;
                }

            // The reverse of xrCC_StLS_6109322P1: values below 1.0005 print "---" and values at or
            // above it are checked. For example, 0.98 gives "---" and 1.2 is checked, so at most
            // one of the two cells shows a value.
            if ( System.Convert.ToDouble ( xrCC_StLS_6109328P1.Tag.ToString () ) < 1.0005 )
                {
                xrCC_StLS_6109328P1.Text = "---";
                return;
                }

            CheckCellParameter ( ( XRTableCell ) sender );
            }

        private void xrCC_StLS_61091_1R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Empty text is read as 0, so a missing intermediate-panel flag is treated as false.
            bool isMemberWithIntermediatePanelLocation = 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_IntPanel.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_IntPanel.Text );

            ( ( XRTableCell ) sender ).Text = isMemberWithIntermediatePanelLocation ? "No" : "Yes";
            }

        private void xrCC_StLS_61091_2R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // Empty text is read as 0, so an unset flag prints "No".
            bool isMemberWithLongitudinalStiffners = 1 == System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_LongStiff.Text ) ? Convert.ToString ( 0 ) : xrCCPOI_LongStiff.Text );

            ( ( XRTableCell ) sender ).Text = isMemberWithLongitudinalStiffners ? "Yes" : "No";
            }

        private void xrCC_StLS_61091_3R_BeforePrint (object sender, System.Drawing.Printing.PrintEventArgs e)
            {
            // The background is reset to Transparent on every print, so the OrangeRed from an
            // earlier "No Cap." row does not carry over to the next one.
            xrCC_StLS_61091_3R.BackColor = Color.Transparent;
            // Empty panel state reads as 2 here, so it prints "No Cap." highlighted, whereas the
            // top-level handler reads empty as -1.
            switch ( System.Convert.ToInt32 ( string.IsNullOrEmpty ( xrCCPOI_PanelState.Text ) ? Convert.ToString ( 2 ) : xrCCPOI_PanelState.Text ) )
                {
                case 0:
                    xrCC_StLS_61091_3R.Text = "Stiffened";
                    break;
                case 1:
                    xrCC_StLS_61091_3R.Text = "Unstiffened";
                    break;
                case 2:
                    xrCC_StLS_61091_3R.Text = "No Cap.";
                    xrCC_StLS_61091_3R.BackColor = Color.OrangeRed;
                    break;
                // Any value outside 0 to 2, such as -1 or 3, prints "---" with the transparent
                // background.
                default:
                    xrCC_StLS_61091_3R.Text = "---";
                    break;
                }
            }
        #endregion
        }
    }
