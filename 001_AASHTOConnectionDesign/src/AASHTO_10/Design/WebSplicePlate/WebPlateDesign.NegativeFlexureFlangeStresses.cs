/*
 * Computes the factored bending stress at mid-thickness of one flange, top or bottom, on one beam
 * side under the negative live load combination, and returns it in ksi. When ReferencesStorage is
 * enabled, each step is also written to the report. Each method decides once whether the section
 * is composite and takes the DC1 stress from the steel-only section modulus. It then calls
 * member.CalculateCompositeSectionProperties with 3.0 for DC2, DW and FWS, and with 1.0 for the
 * negative live load. The four permanent stresses are combined with factors chosen by comparing
 * each one's sign with the live load stress, and the live load term is added last. Both methods
 * end with the 1.0 call on member, which matters to any code that reads its composite properties
 * afterwards.
 */
#region Using

using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using SteelConnectionElements;
using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using F_UNITS = Bentley.Structural.UnitsApi1.ForceUnit;
using L_UNITS = Bentley.Structural.UnitsApi1.LengthUnit;

#endregion

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign : IDesignReport
    {
        #region Flange stress calculations

        //1. calculate steel only moment and stresses
        //2. transform section to 3n (composite, or steel+rebar when non-composite)
        //   and use it for DC2, DW, FWS stress calculation
        //3. transform section to 1n (composite, or steel+rebar when non-composite)
        //   and use it for LLNeg stress calculation
        //
        // Stress due to negative live load
        private double TopFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // The composite decision is made once here and reused for both the 3.0 and the 1.0
            // recompute below. The permanent load stresses and the live load stress therefore
            // always follow the same composite choice.
            bool composite = IsSectionCompositeInLLCombination(member, false);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format(""), "");
                // Only LeftSide prints "Left"; any other WhichSide value prints "Right".
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under negative live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right",
                    composite ? "composite" : "non-composite"), "");
                ReferencesStorage.AddEquation(string.Format("Top flange stress under negative live load condition.\n"), "");
            }
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("DC1:"), "");
            }
            // DC1 reads member.SxxMidFlangeThicknessTop directly, before any
            // CalculateCompositeSectionProperties call in this method. It is the only stress here
            // that does not come from the Composite modulus.
            double fDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop, flangeLoc);
            double fDC2 = 0.0;
            double fDW = 0.0;
            double fFWS = 0.0;
            if (composite)
            {
                // This recompute must come before the three reads of
                // CompositeSxxMidFlangeThicknessTop below, because DC2, DW and FWS all use the
                // modulus that follows the 3.0 call.
                member.CalculateCompositeSectionProperties(3.0, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2:"), "");
                }
                fDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW:"), "");
                }
                fDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS:"), "");
                }
                fFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else
            {
                // This branch differs from the composite one only in passing true to the recompute
                // and in its report labels. The stress calls and the property read are the same,
                // so a change to one branch normally needs the same change in the other.
                member.CalculateCompositeSectionProperties(3.0, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Steel+Rebar 3n):"), "");
                }
                fDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Steel+Rebar 3n):"), "");
                }
                fDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Steel+Rebar 3n):"), "");
                }
                fFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            // Both branches below assign fLLNeg. Its sign then decides the factor pair for every
            // permanent load term.
            double fLLNeg = 0.0;
            if (composite)
            {
                // This 1.0 recompute has to stay after the permanent load stresses. If it ran
                // earlier, DC2, DW and FWS would read the live load modulus instead of the 3.0
                // one.
                member.CalculateCompositeSectionProperties(1.0, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Negative:"), "");
                }
                fLLNeg = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Negative (Steel+Rebar):"), "");
                }
                fLLNeg = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            // formulaString gathers the text of each factored term in the order the terms are
            // added to Flange_Stress, and only while reporting is enabled. valueStr holds one term
            // at a time.
            string formulaString = "";
            string valueStr = "";
            double Flange_Stress = 0.0;
            // A product of zero or more means fDC1 has the same sign as fLLNeg or one of them is
            // zero, so Eta times the maximum factor is used. Example: Eta 1.05, MaxFactorDC1 1.25,
            // fDC1 -10, fLLNeg -8 gives a product of 80 and a term of 1.05 * 1.25 * -10 = -13.125.
            // When fLLNeg is exactly zero, every permanent term takes this branch.
            if (fLLNeg * fDC1 >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorDC1() * fDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC1, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorDC1().ToString("F2"), q.ToSmartString());
                    // The first term is written without a leading " + ", so DC1 must remain the
                    // first term appended to formulaString.
                    formulaString += valueStr;
                }
            }
            else
            {
                // Opposite signs mean the load works against the live load stress, so it is
                // divided by Eta and uses the minimum factor. Example: Eta 1.05, MinFactorDC1
                // 0.90, fDC1 10, fLLNeg -8 gives a product of -80 and a term of (1/1.05) * 0.90 *
                // 10 ≈ 8.571. Eta must be nonzero for this branch.
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * fDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC1, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorDC1().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // Each permanent load is tested on its own, so DC1 can take the maximum factor while
            // DC2 takes the minimum, depending only on each stress's own sign.
            if (fLLNeg * fDC2 >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorDC2() * fDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC2, F_UNITS.Kip, L_UNITS.Inch);
                    // The separator is always " + ", whatever the sign of the term that follows.
                    valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), 
                        m_loads.MaxFactorDC2().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            else
            {
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * fDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC2, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorDC2().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // DW follows the same sign rule, using MaxFactorDW or MinFactorDW.
            if (fLLNeg * fDW >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorDW() * fDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDW, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorDW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            else
            {
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * fDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDW, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorDW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // FWS is the last permanent term. After this branch, Flange_Stress holds the sum of
            // all four factored permanent stresses.
            if (fLLNeg * fFWS >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorFSW() * fFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fFWS, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorFSW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            else
            {
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * fFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fFWS, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorFSW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // The live load term takes no sign test. It is always added with Eta and MaxFactorLL,
            // and it sets the sign that every permanent load term above is compared against.
            Flange_Stress += m_loads.Eta() * m_loads.MaxFactorLL() * fLLNeg;
            // The live load text is appended after the four permanent terms, so the report formula
            // reads in the same order as the sum.
            if (ReferencesStorage.Enabled)
            {
                Quantity q = Quantity.FromF_PER_L2(fLLNeg, F_UNITS.Kip, L_UNITS.Inch);
                valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                    m_loads.MaxFactorLL().ToString("F2"), q.ToSmartString());
                formulaString += valueStr;
            }
            if (ReferencesStorage.Enabled)
            {
                // The factored total is turned into a Quantity in kip per square inch, matching
                // the ksi unit noted on the return.
                Quantity q = Quantity.FromF_PER_L2(Flange_Stress, F_UNITS.Kip, L_UNITS.Inch);
                ReferencesStorage.AddEquation(string.Format(""), "");
                // "~*B~" is argument {0} and is placed on both sides of the total. The side name,
                // the term list and the total fill {1} to {3}.
                ReferencesStorage.AddEquation(string.Format(
                    "{1} Top flange factored bending stress under negative LL = {2} = {0}{3}{0}\n", "~*B~",
                    WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", formulaString, q.ToSmartString()), "");
            }
            // The signed sum is returned as is, with no absolute value taken, so a negative
            // combined stress reaches the caller negative.
            return Flange_Stress;	//ksi
        }

        // stress due to negative live load
        private double BottomFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            // This method follows TopFlangeBendingStressesNegFlexure step for step. Only the
            // Bottom section properties and the report wording differ, so a change to the
            // factoring or ordering in either method belongs in both.
            bool composite = IsSectionCompositeInLLCombination(member, false);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format(""), "");
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under negative live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right",
                    composite ? "composite" : "non-composite"), "");
                ReferencesStorage.AddEquation(string.Format("Bottom flange stress under negative live load condition.\n"), "");
            }
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("DC1:"), "");
            }
            // DC1 here reads SxxMidFlangeThicknessBottom, the steel-only bottom flange modulus,
            // before any recompute runs.
            double fDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc);
            double fDC2 = 0.0;
            double fDW = 0.0;
            double fFWS = 0.0;
            if (composite)
            {
                // The 3.0 recompute has to precede the three reads of
                // CompositeSxxMidFlangeThicknessBottom that give DC2, DW and FWS.
                member.CalculateCompositeSectionProperties(3.0, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2:"), "");
                }
                fDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW:"), "");
                }
                fDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS:"), "");
                }
                fFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                // Passing true is the non-composite case, labelled Steel+Rebar 3n in the report.
                member.CalculateCompositeSectionProperties(3.0, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Steel+Rebar 3n):"), "");
                }
                fDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Steel+Rebar 3n):"), "");
                }
                fDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Steel+Rebar 3n):"), "");
                }
                fFWS = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            double fLLNeg = 0.0;
            if (composite)
            {
                // The 1.0 recompute for the live load runs only after all permanent load stresses
                // are computed, for the same ordering reason as in the top flange method.
                member.CalculateCompositeSectionProperties(1.0, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Negative:"), "");
                }
                fLLNeg = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Negative (Steel+Rebar):"), "");
                }
                fLLNeg = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            string formulaString = "";
            string valueStr = "";
            double Flange_Stress = 0.0;
            // The sign rule is the same as for the top flange. Example: fLLNeg 6 and fDC1 -4 give
            // a product of -24, so the else branch adds (1/Eta) * MinFactorDC1 * -4.
            if (fLLNeg * fDC1 >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorDC1() * fDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC1, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorDC1().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            else
            {
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC1() * fDC1;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC1, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorDC1().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // DC2 is tested against fLLNeg independently of the DC1 result.
            if (fLLNeg * fDC2 >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorDC2() * fDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC2, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorDC2().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            else
            {
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorDC2() * fDC2;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDC2, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorDC2().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // DW takes its own maximum or minimum factor by the same test.
            if (fLLNeg * fDW >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorDW() * fDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDW, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorDW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            else
            {
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorDW() * fDW;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fDW, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorDW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // FWS is the last permanent term compared against fLLNeg.
            if (fLLNeg * fFWS >= 0)
            {
                Flange_Stress += m_loads.Eta() * m_loads.MaxFactorFSW() * fFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fFWS, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorFSW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            else
            {
                Flange_Stress += (1.0 / m_loads.Eta()) * m_loads.MinFactorFSW() * fFWS;
                if (ReferencesStorage.Enabled)
                {
                    Quantity q = Quantity.FromF_PER_L2(fFWS, F_UNITS.Kip, L_UNITS.Inch);
                    valueStr = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MinFactorFSW().ToString("F2"), q.ToSmartString());
                    formulaString += valueStr;
                }
            }
            // After this line Flange_Stress is final. The statements below only format it for the
            // report.
            Flange_Stress += m_loads.Eta() * m_loads.MaxFactorLL() * fLLNeg;
            if (ReferencesStorage.Enabled)
            {
                Quantity q = Quantity.FromF_PER_L2(fLLNeg, F_UNITS.Kip, L_UNITS.Inch);
                valueStr = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                    m_loads.MaxFactorLL().ToString("F2"), q.ToSmartString());
                formulaString += valueStr;
            }
            if (ReferencesStorage.Enabled)
            {
                // The total is shown in kip per square inch, like every term in formulaString.
                Quantity q = Quantity.FromF_PER_L2(Flange_Stress, F_UNITS.Kip, L_UNITS.Inch);
                ReferencesStorage.AddEquation(string.Format(""), "");
                // The layout matches the top flange line, with "Bottom" in the text and the same
                // "~*B~" wrapping of the total.
                ReferencesStorage.AddEquation(string.Format(
                    "{1} Bottom flange factored bending stress under negative LL = {2} = {0}{3}{0}\n", "~*B~",
                    WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", formulaString, q.ToSmartString()), "");
            }
            // The signed combined stress is returned without an absolute value.
            return Flange_Stress;	//ksi
        }
        #endregion
    }
}
