/*
 * Computes factored bottom-flange bending stress and factored top and bottom flange lateral
 * bending moments for a flange splice under positive live-load flexure.
 * BottomFlangeBendingStressesPosFlexure first works out one unfactored mid-thickness stress per
 * load case from member section moduli, then combines them. The two lateral methods combine
 * lateral moments already stored on m_loads. All three use the same sign rule: a permanent-load
 * term gets Eta times its max factor when it has the same sign as the live-load term, or when
 * either is zero, and otherwise gets its min factor divided by Eta; the live-load term always gets
 * Eta times MaxFactorLL. When ReferencesStorage.Enabled is set, each method also writes the
 * combination out, term by term, as report text.
 */
using ConnectionDesignFramework.Design;
using AASHTOConnectionDesign.AASHTO_10;
using AASHTOConnectionDesign.AASHTO_10.Design;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Design;
using Bentley.SXPlatform.Core;
using SteelFrameConnectionElements.Drawing;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Calculates bottom flange bending stresses for positive flexure splice.
        /// </summary>
        /// <param name="member">Continuous member.</param>
        /// <param name="flangeLoc">Top or Bottom flange location.</param>
        /// <param name="WhichSide">WhichSide of splice location to consider.</param>
        /// <returns>Factored total flange bending stress.</returns>
        private double BottomFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // The composite decision chosen here picks which section properties the DC2, DW, FSW
            // and LL stresses use, and it appears in the report header below.
            bool bComposite = IsSectionCompositeInLLCombination(member, true);
            if (ReferencesStorage.Enabled)
            {
                // An empty equation adds a blank separator line to the report before this block.
                ReferencesStorage.AddEquation(string.Format(""));
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under positive live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", bComposite ? "composite" : "non-composite"));
                ReferencesStorage.AddEquation("Bottom flange stress under positive live load condition.\n");
            }
            // Running total of factored stresses; each load case below adds exactly one term to
            // it.
            double dStress = 0;
            double dStressDC1, dStressDC2, dStressDW,  dStressFSW,  dStressLL;
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation("DC1 (Steel):");
            }
            // DC1 always uses the bare steel modulus, SxxMidFlangeThicknessBottom, whether or not
            // the section is composite. flangeLoc is passed through to the design code, but the
            // modulus is always the bottom-flange one; WhichSide only affects report text.
            dStressDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc);
            if (bComposite)
            {
                // The superimposed permanent loads are read from
                // CompositeSxxMidFlangeThicknessBottom right after this call with 3.0, matching
                // the "3n" labels. Each later read of that property follows a fresh call, so the
                // order of these calls decides which properties each stress uses.
                member.CalculateCompositeSectionProperties(3.0, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("DC2 (Comp. 3n):" );
                }
                dStressDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("DW (Comp. 3n):");
                }
                dStressDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("FWS (Comp. 3n):");
                }
                dStressFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                // In the non-composite case the second argument is true and the labels read
                // "Steel+Rebar", while the 3.0 multiplier stays the same as in the composite case.
                member.CalculateCompositeSectionProperties(3.0, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("DC2 (Steel+Rebar 3n):");
                }
                dStressDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("DW (Steel+Rebar 3n):" );
                }
                dStressDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("FWS (Steel+Rebar 3n):");
                }
                dStressFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            if (bComposite)
            {
                // The live-load stress is recomputed with 1.0 ("n" in the labels), so the modulus
                // used here differs from the one used for DC2, DW and FSW even when the same
                // section branch is taken.
                member.CalculateCompositeSectionProperties(1.0, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("LL Positive (Comp. n):");
                }
                dStressLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation("LL Positive (Steel+Rebar):");
                }
                dStressLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            // sl1 builds the printable expression one term at a time, sl3 holds the term being
            // added, and sl2 holds the final value. None of them is filled unless reporting is
            // enabled.
            string sl1 = "";
            string sl2 = "";
            string sl3 = "";
            // Sign test against the live-load stress, in the same form for each permanent load.
            // Example: if LL = +10 and DC1 = +4, the product is 40, which is at least 0, so
            // Eta·MaxFactorDC1·4 is added. If DC1 = −4, the product is −40, so
            // (1/Eta)·MinFactorDC1·(−4) is added. A zero LL stress makes every product zero, so
            // every permanent load then takes the max branch.
            if (dStressLL * dStressDC1 >= 0)
            {
                dStress += m_loads.Eta() * m_loads.MaxFactorDC1() * dStressDC1;
                if (ReferencesStorage.Enabled)
                {
                    // The factors are printed to two decimals while dStress uses full precision,
                    // so the printed expression may not reproduce the total exactly.
                    sl3 = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), Quantity.FromF_PER_L2(dStressDC1).ToSmartString());
                    sl1 += sl3;
                }
            }
            else
            {
                // In the opposite-sign branch the load modifier divides instead of multiplies, so
                // a permanent load that reduces the live-load effect is counted with its minimum
                // factor.
                dStress += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * dStressDC1;
                if (ReferencesStorage.Enabled)
                {
                    sl3 = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), Quantity.FromF_PER_L2(dStressDC1).ToSmartString());
                    sl1 += sl3;
                }
            }
            // DC2 follows the same sign rule as DC1, compared against the live-load stress rather
            // than against DC1. Its report term starts with " + " because DC1 is always written
            // first.
            if (dStressLL * dStressDC2 >= 0)
            {
                dStress += m_loads.Eta() * m_loads.MaxFactorDC2() * dStressDC2;
                if (ReferencesStorage.Enabled)
                {
                    sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), Quantity.FromF_PER_L2(dStressDC2).ToSmartString());
                    sl1 += sl3;
                }
            }
            else
            {
                dStress += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * dStressDC2;
                if (ReferencesStorage.Enabled)
                {
                    sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), Quantity.FromF_PER_L2(dStressDC2).ToSmartString());
                    sl1 += sl3;
                }
            }
            // DW uses the same sign rule, with its own max and min factors from m_loads.
            if (dStressLL * dStressDW >= 0)
            {
                dStress += m_loads.Eta() * m_loads.MaxFactorDW() * dStressDW;
                if (ReferencesStorage.Enabled)
                {
                    sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), Quantity.FromF_PER_L2(dStressDW).ToSmartString());
                    sl1 += sl3;
                }
            }
            else
            {
                dStress += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * dStressDW;
                if (ReferencesStorage.Enabled)
                {
                    sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), Quantity.FromF_PER_L2(dStressDW).ToSmartString());
                    sl1 += sl3;
                }
            }
            // FSW closes the permanent loads. Its stress variable is named FSW, while its report
            // label reads "FWS".
            if (dStressLL * dStressFSW >= 0)
            {
                dStress += m_loads.Eta() * m_loads.MaxFactorFSW() * dStressFSW;
                if (ReferencesStorage.Enabled)
                {
                    sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), Quantity.FromF_PER_L2(dStressFSW).ToSmartString());
                    sl1 += sl3;
                }
            }
            else
            {
                dStress += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * dStressFSW;
                if (ReferencesStorage.Enabled)
                {
                    sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), Quantity.FromF_PER_L2(dStressFSW).ToSmartString());
                    sl1 += sl3;
                }
            }
            // The live-load term has no sign test; it is always added with Eta and the maximum
            // live-load factor, so its sign carries through unchanged.
            dStress += m_loads.Eta() * m_loads.MaxFactorLL() * dStressLL;
            if (ReferencesStorage.Enabled)
            {
                sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), Quantity.FromF_PER_L2(dStressLL).ToSmartString());
                sl1 += sl3;
            }
            if (ReferencesStorage.Enabled)
            {
                // The total is converted to a display quantity only for the report text; the value
                // returned stays the raw double.
                sl2 = Quantity.FromF_PER_L2(dStress).ToSmartString();
                ReferencesStorage.AddEquation("");
                // Argument {0} is the same marker string and is placed on both sides of the result
                // value. {1} chooses Left or Right from WhichSide, {2} is the built expression and
                // {3} is the total.
                ReferencesStorage.AddEquation(string.Format("{1} Bottom flange factored bending stress under positive LL = {2} = {0}{3}{0}\n", "~*B~", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", sl1, sl2));
                ReferencesStorage.AddEquation("");
            }
            // The returned value is the factored stress at the bottom flange mid-thickness in the
            // units BendingStressAtFlangeMidThickness produces; the Quantity wrapping above
            // affects only display.
            return dStress;
        }
        /// <summary>
        /// Calculate factored lateral bending moment for beam top flange with a Positive live load moment
        /// </summary>
        /// <remarks>Used for flange splice design</remarks>
        /// <param name="bComposite">section is composite in LL combination for shear</param>
        /// <param name="LLOnly">Serviceability I design - Lateral bending due to LL</param>
        /// <returns>Factored lateral bending moment for beam top flange with a Positive live load moment</returns>
        private double FactoredLateralBendingTopUnderPosFlexure(bool bComposite = false, bool LLOnly = false)
        {
            // s accumulates the printable expression in the same way sl1 does in the stress
            // method. This method reads only stored moments on m_loads and takes no member, so it
            // recomputes no section properties.
            string s = "", sl3 = "";
            double dMoment = 0;
            if (!LLOnly)
            {
                // The sign rule compares each stored lateral moment with LateralMomentTopLLPos. A
                // zero live-load lateral moment sends every permanent load to the max-factor
                // branch.
                if ((m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopDC1) >= 0)
                {
                    // DC1 is the only term not zeroed by bComposite, so it always contributes
                    // whenever LLOnly is false.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), (m_loads.LateralMomentTopDC1.FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), (m_loads.LateralMomentTopDC1.FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                if ((m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopDC2) >= 0)
                {
                    // When bComposite is true, the DC2 value is replaced by 0 after the branch is
                    // chosen. The sign test still uses the real DC2 moment, and the report still
                    // prints the term, with a zero moment.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentTopDC2).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentTopDC2).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                if ((m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopDW) >= 0)
                {
                    // DW gets the same bComposite zeroing and the same factor choice as DC2.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0 : m_loads.LateralMomentTopDW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentTopDW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * (bComposite ? 0 : m_loads.LateralMomentTopDW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentTopDW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                if ((m_loads.LateralMomentTopLLPos * m_loads.LateralMomentTopFSW) >= 0)
                {
                    // FSW also contributes zero when bComposite is true, with the term still
                    // listed in the report.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentTopFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentTopFSW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentTopFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentTopFSW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
            }
            // The live-load term is zeroed by bComposite too. Example: bComposite true and LLOnly
            // false gives only the DC1 term; bComposite true and LLOnly true returns 0.
            dMoment += m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0 : m_loads.LateralMomentTopLLPos);
            if (ReferencesStorage.Enabled)
            {
                sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentTopLLPos).FromDataType(DataType.Moment).ToSmartString()));
                s += sl3;
            }
            if (ReferencesStorage.Enabled)
            {
                // Unlike the stress method, this report entry has no left/right or header text;
                // only the expression and its total are written, followed by a blank line.
                var sl2 = (dMoment.FromDataType(DataType.Moment).ToSmartString());
                ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment under positive LL = {1} = {0}{2}{0}\n", "~*B~", s, sl2));
                ReferencesStorage.AddEquation("");
            }
            // The returned moment is in the raw units stored on m_loads;
            // FromDataType(DataType.Moment) is used only to format the report.
            return dMoment;
        }

        /// <summary>
        /// Calculate factored lateral bending moment for beam bottom flange with a Positive live load moment
        /// </summary>
        /// <remarks>Used for flange splice design</remarks>
        /// <param name="bComposite">section is composite in LL combination for shear</param>
        /// <param name="LLOnly">Serviceability I design - Lateral bending due to LL</param>
        /// <returns>Factored lateral bending moment for beam bottom flange with a Positive live load moment</returns>
        private double FactoredLateralBendingBottomUnderPosFlexure(bool bComposite = false, bool LLOnly = false)
        {
            // Mirrors FactoredLateralBendingTopUnderPosFlexure term for term, but reads the Bottom
            // lateral moments, so the two methods must be changed together to stay consistent.
            string s = "", sl3 = "";
            double dMoment = 0;
            // LLOnly again drops DC1, DC2, DW and FSW entirely, leaving only the live-load term.
            if (!LLOnly)
            {
                // Each sign test compares against LateralMomentBottomLLPos, not the top-flange
                // live-load moment, so top and bottom can pick different factors for the same load
                // case.
                if ((m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomDC1) >= 0)
                {
                    // Bottom DC1 is added regardless of bComposite, the same as in the top-flange
                    // method.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.LateralMomentBottomDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), (m_loads.LateralMomentBottomDC1.FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.LateralMomentBottomDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), (m_loads.LateralMomentBottomDC1.FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                if ((m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomDC2) >= 0)
                {
                    // With bComposite true, the DC2 contribution is zero, whichever branch the
                    // sign test picks.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentBottomDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentBottomDC2).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentBottomDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentBottomDC2).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                if ((m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomDW) >= 0)
                {
                    // DW uses the same sign-then-zero order: the factor branch depends on the real
                    // moment, while the added amount may be zero.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0 : m_loads.LateralMomentBottomDW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentBottomDW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * (bComposite ? 0 : m_loads.LateralMomentBottomDW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentBottomDW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                if ((m_loads.LateralMomentBottomLLPos * m_loads.LateralMomentBottomFSW) >= 0)
                {
                    // FSW is the last permanent-load term and is zeroed under bComposite in the
                    // same way.
                    dMoment += m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentBottomFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentBottomFSW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
                else
                {
                    dMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentBottomFSW);
                    if (ReferencesStorage.Enabled)
                    {
                        sl3 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentBottomFSW).FromDataType(DataType.Moment).ToSmartString()));
                        s += sl3;
                    }
                }
            }
            // The bottom live-load lateral moment is dropped when bComposite is true. With both
            // flags true, the method returns 0 and reports only a zero live-load term.
            dMoment += m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0 : m_loads.LateralMomentBottomLLPos);
            if (ReferencesStorage.Enabled)
            {
                sl3 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), ((bComposite ? 0 : m_loads.LateralMomentBottomLLPos).FromDataType(DataType.Moment).ToSmartString()));
                s += sl3;
            }
            if (ReferencesStorage.Enabled)
            {
                // The report format and its blank separator match the top-flange method, so the
                // two entries look the same in the output and differ only by their place in the
                // sequence.
                var sl2 = (dMoment.FromDataType(DataType.Moment).ToSmartString());
                ReferencesStorage.AddEquation(string.Format("Factored Lateral Moment under positive LL = {1} = {0}{2}{0}\n", "~*B~", s, sl2));
                ReferencesStorage.AddEquation("");
            }
            // Returns the summed factored bottom-flange lateral moment in stored units.
            return dMoment;
        }
    }
}
