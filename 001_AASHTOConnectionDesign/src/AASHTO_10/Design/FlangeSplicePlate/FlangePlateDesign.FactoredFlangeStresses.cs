/*
 * Computes factored flexural stresses in one girder flange for splice plate design. Each load
 * effect (DC1, DC2, DW, FWS and live load) becomes a stress on its own section: DC1 on the steel
 * section, DC2, DW and FWS on the 3n section, and live load on the n section. Those two sections
 * are composite or steel plus rebar depending on IsSectionCompositeInLLCombination. Each permanent
 * stress is factored by whether its sign matches the live load stress, and the terms are summed.
 * CalculateCompositeSectionProperties changes the member's composite properties in place, so each
 * Composite* read must follow the matching call. ReferencesStorage collects the report lines along
 * the way.
 */
using System.Data.Common;
using System.Linq;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.Loads;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Gets factored flange bending stresses based on a magnified moment and not actually based on how much moment that section will take
        /// Therefore, this is a stress for a flange, regardless of the moment distribution
        /// </summary>
        /// <param name="member"></param>
        ///  <param name="flangeLoc"></param>
        /// <param name="IsPositive"></param>
        private double FactoredFlangeBendingStresses(MemberDesignInfo member, FlangeLocation flangeLoc, bool IsPositive)
        {
            //get the section for live load combination
            bool isComposite = IsSectionCompositeInLLCombination(member, IsPositive);

            // These heading lines are added without checking ReferencesStorage.Enabled. Only the
            // formula text further down is built conditionally.
            ReferencesStorage.AddEquation(string.Empty);
            ReferencesStorage.AddEquation(
                $"Beam is {(isComposite ? "composite" : "non-composite")} under {(IsPositive ? "positive" : "negative")} live load condition.");
            ReferencesStorage.AddEquation(
                $"Flange stress under {(IsPositive ? "positive" : "negative")} live load condition:");
            ReferencesStorage.AddEquation(string.Empty);

            //for all sections anyway
            ReferencesStorage.AddEquation($"DC1 (Steel only):");

            // Only LeftTopFlange and RightTopFlange use the top fiber of the top flange; every
            // other location uses the bottom fiber of the bottom flange. This steel-only modulus
            // is read before any CalculateCompositeSectionProperties call in this method, so DC1
            // never sees composite properties.
            double sxxtemp = ((flangeLoc == FlangeLocation.LeftTopFlange || flangeLoc == FlangeLocation.RightTopFlange) ? member.SxxTopFlangeTop : member.SxxBotFlangeBottom);
            // EqVerticalBendingStress.Calc turns the DC1 moment and the chosen section modulus
            // into a stress. Its sign follows the moment sign, and the factoring steps below
            // depend on that sign.
            double sxxDC1 = EqVerticalBendingStress.Calc(m_loads.MomentDC1, sxxtemp);
            double sxxDC2, sxxDW, sxxFws;
            //all stress factors have been included here
            if (isComposite)
            {
                //get composite section with 3n for DC2 and DW
                member.CalculateCompositeSectionProperties(3.0, false);

                //get the bending stress
                sxxtemp = ((flangeLoc == FlangeLocation.LeftTopFlange || flangeLoc == FlangeLocation.RightTopFlange)
                    ? member.CompositeSxxTopFlangeTop
                    : member.CompositeSxxBotFlangeBottom);

                // DC2, DW and FWS all share the one 3n section modulus computed just above. That
                // value is only valid until the next CalculateCompositeSectionProperties call.
                ReferencesStorage.AddEquation($"DC2 (Comp. 3n):");
                sxxDC2 = EqVerticalBendingStress.Calc(m_loads.MomentDC2, sxxtemp);

                ReferencesStorage.AddEquation($"DW (Comp. 3n):");
                sxxDW = EqVerticalBendingStress.Calc(m_loads.MomentDW, sxxtemp);

                ReferencesStorage.AddEquation($"FWS (Comp. 3n):");
                sxxFws = EqVerticalBendingStress.Calc(m_loads.MomentFSW, sxxtemp);
            }
            else
            {
                // The true flag is paired with the "Steel+Rebar" labels. The same 3n factor is
                // used here, so the report lines keep the 3n wording even though the section is
                // not composite.
                member.CalculateCompositeSectionProperties(3.0,
                    true);

                //get the bending stress
                sxxtemp = ((flangeLoc == FlangeLocation.LeftTopFlange || flangeLoc == FlangeLocation.RightTopFlange)
                    ? member.CompositeSxxTopFlangeTop
                    : member.CompositeSxxBotFlangeBottom);

                // The flange fiber is selected again after recomputing properties, because the
                // Composite* values have just changed.
                ReferencesStorage.AddEquation($"DC2 (Steel+Rebar 3n):");
                sxxDC2 = EqVerticalBendingStress.Calc(m_loads.MomentDC2, sxxtemp);

                ReferencesStorage.AddEquation($"DW (Steel+Rebar 3n):");
                sxxDW = EqVerticalBendingStress.Calc(m_loads.MomentDW, sxxtemp);

                ReferencesStorage.AddEquation($"FWS (Steel+Rebar 3n):");
                sxxFws = EqVerticalBendingStress.Calc(m_loads.MomentFSW, sxxtemp);
            }

            // Live load is computed last, with factor 1.0 (n section). The member therefore keeps
            // these n-section properties after the method returns, and any caller reading
            // Composite* values afterwards gets them.
            double sxxLL;
            if (isComposite)
            {
                // The false flag gives the fully composite section here, matching the "Comp. n"
                // label on the report line below.
                member.CalculateCompositeSectionProperties(1.0, false);

                //get the bending stress
                sxxtemp = ((flangeLoc == FlangeLocation.LeftTopFlange || flangeLoc == FlangeLocation.RightTopFlange)
                    ? member.CompositeSxxTopFlangeTop
                    : member.CompositeSxxBotFlangeBottom);

                ReferencesStorage.AddEquation($"LL {(IsPositive ? "Positive" : "Negative")} (Comp. n):");
                // Only one live load moment is used: MomentLLPos when IsPositive, otherwise
                // MomentLLNeg. This sxxLL sets the reference sign for every permanent-load factor
                // choice below.
                sxxLL = EqVerticalBendingStress.Calc(IsPositive ? m_loads.MomentLLPos : m_loads.MomentLLNeg, sxxtemp);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1.0,
                    true);

                //get the bending stress
                sxxtemp = ((flangeLoc == FlangeLocation.LeftTopFlange || flangeLoc == FlangeLocation.RightTopFlange)
                    ? member.CompositeSxxTopFlangeTop
                    : member.CompositeSxxBotFlangeBottom);

                ReferencesStorage.AddEquation($"LL {(IsPositive ? "Positive" : "Negative")} (Steel+Rebar):");
                sxxLL = EqVerticalBendingStress.Calc(IsPositive ? m_loads.MomentLLPos : m_loads.MomentLLNeg, sxxtemp);
            }

            //since combination is a function of the live load combination, the stresses
            //for other combinations will always be merged in the same manner as the
            //live load stress
            string eqn = "";
            // eqn collects the readable formula piece by piece. It only grows when
            // ReferencesStorage.Enabled is set, so it stays empty otherwise.
            string eqn1 = "";
            // The accumulator starts at zero and gets exactly five terms: DC1, DC2, DW, FWS and
            // LL.
            double sxxFactoredLLPosOrNeg = 0;

            // tempQ is only a display wrapper. Each value is labelled in kips per square inch, and
            // the sum stays a plain double.
            Quantity tempQ;

            // A non-negative product means the DC1 stress acts in the same direction as the live
            // load stress, or one of them is zero. That uses the maximum factor times Eta. A zero
            // live load stress always lands here, so every permanent term then takes its maximum
            // factor.
            if ((sxxLL * sxxDC1) >= 0)
            {
                // Example: with Eta 1.0, MaxFactorDC1 1.25 and sxxDC1 = 8, this adds 1.0 * 1.25 *
                // 8 = 10.
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + (m_loads.Eta() * m_loads.MaxFactorDC1() * sxxDC1);
                if (ReferencesStorage.Enabled)
                {
                    // Stresses are taken as kip per square inch only for display. The returned
                    // value stays a raw double in those units.
                    tempQ = Quantity.FromF_PER_L2(sxxDC1, ForceUnit.Kip, LengthUnit.Inch);

                    // The first term carries no leading " + ". Each later term adds its own " + "
                    // prefix, so the order of these blocks must stay as it is.
                    eqn1 = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }
            else
            {
                // When the signs differ, the permanent stress relieves the live load stress. It
                // then takes the minimum factor divided by Eta. Example: Eta 1.0, MinFactorDC1
                // 0.90, sxxDC1 = -10 and sxxLL = 20 give a product of -200, so the term is 1.0 *
                // 0.90 * -10 = -9.
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + ((1 / m_loads.Eta()) * m_loads.MinFactorDC1() * sxxDC1);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDC1, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }

            // DC2 gets the same sign test against sxxLL, not against the DC1 result. Each
            // permanent load is factored on its own.
            if ((sxxLL * sxxDC2) >= 0)
            {
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + (m_loads.Eta() * m_loads.MaxFactorDC2() * sxxDC2);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDC2, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }
            else
            {
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + ((1 / m_loads.Eta()) * m_loads.MinFactorDC2() * sxxDC2);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDC2, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }

            // The sign test for DW compares its 3n stress with the live load stress, using the
            // same max/min rule as DC1.
            if ((sxxLL * sxxDW) >= 0)
            {
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + (m_loads.Eta() * m_loads.MaxFactorDW() * sxxDW);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDW, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }
            else
            {
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + ((1 / m_loads.Eta()) * m_loads.MinFactorDW() * sxxDW);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDW, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }

            // FWS stress comes from MomentFSW and uses the MaxFactorFSW or MinFactorFSW pair under
            // the same sign rule.
            if ((sxxLL * sxxFws) >= 0)
            {
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + (m_loads.Eta() * m_loads.MaxFactorFSW() * sxxFws);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxFws, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }
            else
            {
                sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + ((1 / m_loads.Eta()) * m_loads.MinFactorFSW() * sxxFws);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxFws, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }

            // LL, sign taken from positive or negative moment
            sxxFactoredLLPosOrNeg = sxxFactoredLLPosOrNeg + (m_loads.Eta() * m_loads.MaxFactorLL() * sxxLL);

            // The live load term always uses MaxFactorLL times Eta, whatever its sign. Its sign
            // comes straight from the positive or negative moment chosen earlier.
            if (ReferencesStorage.Enabled)
            {
                tempQ = Quantity.FromF_PER_L2(sxxLL, ForceUnit.Kip, LengthUnit.Inch);

                eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {(tempQ).ToSmartString()}";
                eqn = eqn + eqn1;
            }

            // The final line prints the built formula and then the total, wrapped in the report's
            // ~*B~ markers. It uses the same kip-per-square-inch display conversion as the terms.
            if (ReferencesStorage.Enabled)
            {
                tempQ = Quantity.FromF_PER_L2(sxxFactoredLLPosOrNeg, ForceUnit.Kip, LengthUnit.Inch);

                ReferencesStorage.AddEquation($"");
                ReferencesStorage.AddEquation(
                    $"Flange factored bending stress under {(IsPositive ? "Positive" : "Negative")} LL = {eqn} = ~*B~{tempQ.ToSmartString()}~*B~\n");
                ReferencesStorage.AddEquation($"");
            }

            // The result is a signed stress. The caller can only tell the direction from this
            // sign, since top and bottom flange values are not separated.
            return sxxFactoredLLPosOrNeg;
        }

        /// <summary>
        /// Gets factored top flange bending stresses for design under positive flexure
        /// </summary>
        /// <param name="member"></param>
        ///  <param name="flangeLoc"></param>
        /// <param name="WhichSide"></param>
        private double TopFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            //get the section for live load combination
            bool isCompositeforLLPos = IsSectionCompositeInLLCombination(member, true);

            // The same combination as FactoredFlangeBendingStresses, but each stress is taken at
            // the top flange mid-thickness. It goes through
            // m_designCode.BendingStressAtFlangeMidThickness rather than EqVerticalBendingStress.
            // Live load is always positive here.
            ReferencesStorage.AddEquation(string.Empty);
            // WhichSide only changes the Left/Right wording in the report text. It has no effect
            // on any computed stress.
            ReferencesStorage.AddEquation(
                $"{(WhichSide == SideOfBeam.LeftSide ? "Left" : "Right")} beam section is {(isCompositeforLLPos ? "composite" : "non-composite")} under positive live load condition.");
            ReferencesStorage.AddEquation($"Top flange stress under positive live load condition.\n");
            //for all sections anyway
            ReferencesStorage.AddEquation($"DC1 (Steel only):");

            double sxxDC1;
            // This always uses the top flange mid-thickness modulus, whatever flangeLoc is.
            // flangeLoc is only passed on to BendingStressAtFlangeMidThickness.
            // SxxMidFlangeThicknessTop is read before any composite recomputation in this method.
            sxxDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop,
                flangeLoc);

            // These three permanent-load stresses must be computed after the 3n call below and
            // before the n-section call that follows, or they would use live load section
            // properties.
            double sxxDC2, sxxDW, sxxFWS;
            //all stress factors have been included here
            if (isCompositeforLLPos)
            {
                //get composite section with 3n for DC2 and DW
                member.CalculateCompositeSectionProperties(3.0,
                    false);

                // In the composite branch, CompositeSxxMidFlangeThicknessTop holds the 3n
                // composite value set just above. DC2, DW and FWS all reuse it.
                ReferencesStorage.AddEquation($"DC2 (Comp. 3n):");
                sxxDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);

                ReferencesStorage.AddEquation($"DW (Comp. 3n):");
                sxxDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);

                ReferencesStorage.AddEquation($"FWS (Comp. 3n):");
                sxxFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);
            }
            else
            {
                // The true flag gives the steel plus rebar section, matching the "Steel+Rebar 3n"
                // labels that follow.
                member.CalculateCompositeSectionProperties(3.0,
                    true);

                ReferencesStorage.AddEquation($"DC2 (Steel+Rebar 3n):");
                sxxDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);

                ReferencesStorage.AddEquation($"DW (Steel+Rebar 3n):");
                sxxDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);

                ReferencesStorage.AddEquation($"FWS (Steel+Rebar 3n):");
                sxxFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);
            }

            // sxxLLPos is the reference sign for all four permanent factor choices. The member
            // keeps these 1.0-factor properties after the method returns.
            double sxxLLPos;
            if (isCompositeforLLPos)
            {
                //always false
                member.CalculateCompositeSectionProperties(1.0,
                    false);
                // MomentLLPos is the only live load moment used. Negative live load is never
                // considered in this method.
                ReferencesStorage.AddEquation($"LL Positive (Comp. n):");
                sxxLLPos = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);
            }
            else
            {
                // Non-composite case: the steel plus rebar section with factor 1.0. Unlike the 3n
                // lines, the report label here gives no ratio.
                member.CalculateCompositeSectionProperties(1.0,
                    true);
                ReferencesStorage.AddEquation($"LL Positive (Steel+Rebar):");
                sxxLLPos = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos,
                    member.CompositeSxxMidFlangeThicknessTop,
                    flangeLoc);
            }

            //since combination is a function of the live load combination, the stresses
            //for other combinations will always be merged in the same manner as the
            //live load stress
            string eqn = "";
            // Formula text accumulates only when ReferencesStorage.Enabled is set, exactly as in
            // the extreme-fiber method.
            string eqn1 = "";
            // The sum starts at zero, and each of the five load effects adds one term.
            double sxxFactoredLLPos = 0;

            Quantity tempQ;

            // Same sign rule as before. A product of zero or more uses Eta times MaxFactorDC1, and
            // a negative product uses MinFactorDC1 divided by Eta.
            if ((sxxLLPos * sxxDC1) >= 0)
            {
                sxxFactoredLLPos = sxxFactoredLLPos + (m_loads.Eta() * m_loads.MaxFactorDC1() * sxxDC1);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDC1, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }
            else
            {

                // A DC1 stress that opposes the positive live load stress is reduced. Example: Eta
                // 1.0, MinFactorDC1 0.90 and sxxDC1 = -5 add -4.5.
                sxxFactoredLLPos = sxxFactoredLLPos + ((1 / m_loads.Eta()) * m_loads.MinFactorDC1() * sxxDC1);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDC1, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }

            }

            // DC2 is tested on its own against sxxLLPos. A DC2 stress can take its minimum factor
            // even when DC1 took its maximum.
            if ((sxxLLPos * sxxDC2) >= 0)
            {
                sxxFactoredLLPos = sxxFactoredLLPos + (m_loads.Eta() * m_loads.MaxFactorDC2() * sxxDC2);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDC2, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }

            }
            else
            {
                sxxFactoredLLPos = sxxFactoredLLPos + ((1 / m_loads.Eta()) * m_loads.MinFactorDC2() * sxxDC2);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDC2, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }

            // DW follows the same max/min choice, using MaxFactorDW or MinFactorDW.
            if ((sxxLLPos * sxxDW) >= 0)
            {
                sxxFactoredLLPos = sxxFactoredLLPos + (m_loads.Eta() * m_loads.MaxFactorDW() * sxxDW);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDW, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }
            else
            {
                sxxFactoredLLPos = sxxFactoredLLPos + ((1 / m_loads.Eta()) * m_loads.MinFactorDW() * sxxDW);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxDW, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }

            // FWS follows the same rule, using MaxFactorFSW or MinFactorFSW.
            if ((sxxLLPos * sxxFWS) >= 0)
            {
                sxxFactoredLLPos = sxxFactoredLLPos + (m_loads.Eta() * m_loads.MaxFactorFSW() * sxxFWS);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxFWS, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }
            else
            {
                sxxFactoredLLPos = sxxFactoredLLPos + ((1 / m_loads.Eta()) * m_loads.MinFactorFSW() * sxxFWS);
                if (ReferencesStorage.Enabled)
                {
                    tempQ = Quantity.FromF_PER_L2(sxxFWS, ForceUnit.Kip, LengthUnit.Inch);

                    eqn1 = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {(tempQ).ToSmartString()}";
                    eqn = eqn + eqn1;
                }
            }

            // The positive live load term is always added with Eta times MaxFactorLL. Example: Eta
            // 1.0, factor 1.75 and sxxLLPos = 12 add 21.
            sxxFactoredLLPos = sxxFactoredLLPos + (m_loads.Eta() * m_loads.MaxFactorLL() * sxxLLPos);
            if (ReferencesStorage.Enabled)
            {
                tempQ = Quantity.FromF_PER_L2(sxxLLPos, ForceUnit.Kip, LengthUnit.Inch);

                eqn1 = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {(tempQ).ToSmartString()}";
                eqn = eqn + eqn1;
            }

            // The summary line names the side and shows the formula followed by the total,
            // displayed in kips per square inch.
            if (ReferencesStorage.Enabled)
            {
                tempQ = Quantity.FromF_PER_L2(sxxFactoredLLPos, ForceUnit.Kip, LengthUnit.Inch);

                ReferencesStorage.AddEquation($"");
                ReferencesStorage.AddEquation(
                    $"{(WhichSide == SideOfBeam.LeftSide ? "Left" : "Right")} Top flange factored bending stress under positive LL = {eqn} = ~*B~{(tempQ).ToSmartString()}~*B~\n");
                ReferencesStorage.AddEquation($"");
            }

            // This returns the signed mid-thickness stress as a plain double. Its magnitude
            // matches the kip-per-square-inch value shown in the report.
            return sxxFactoredLLPos;
        }
    }
}
