/*
 * Computes the factored vertical bending moment on a web splice plate twice: once for negative and
 * once for positive live-load flexure. Each result is the sum of the permanent-load moments (DC1,
 * DC2, DW, FSW), each scaled by a load factor and Eta, plus the live-load moment. For each
 * permanent load, its sign relative to the live-load moment chooses the factor: a matching sign
 * uses Eta times the maximum factor, and an opposite sign uses the minimum factor divided by Eta.
 * When ReferencesStorage is enabled, each term is also written into a text equation, which goes to
 * the report along with the total. Both methods take their inputs from m_loads and return the
 * moment as a double without storing it.
 */
using System;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using Bentley.SXPlatform.Core;
using SteelConnectionElements;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using ConnectionDesignFramework;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    partial class WebPlateDesign: IDesignReport
    {
        /// <summary>
        /// Returns the factored moment that goes with MomentLLNeg. For example, take Eta 1.0,
        /// MaxFactorDC1 1.25 and MomentDC1 = -100 with MomentLLNeg = -200. The product 20000 is not
        /// negative, so the method adds 1.0 * 1.25 * -100 = -125. If MomentDC1 were +100, the
        /// product would be negative, so it would add (1/1.0) * MinFactorDC1 * 100, which is 90 for
        /// a minimum factor of 0.9.
        /// </summary>
        private double FactoredVerticalBendingUnderNegFlexure()
        {
            // eq collects the whole readable equation and eq1 holds the current term. Both stay
            // empty unless ReferencesStorage is enabled.
            string eq = "";
            string eq1 = "";
            double Vertical_Moment = 0;

            // A product of zero or more means the two moments share a sign or one of them is zero.
            // A zero MomentDC1 adds nothing whichever branch is taken.
            if (m_loads.MomentLLNeg * m_loads.MomentDC1 >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.MomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC1.FromDataType(DataType.Moment);
                    // The first term has no leading " + ", so it must stay the first one appended
                    // to eq. Every later term carries its own separator.
                    eq1 = String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                // This is the opposing-sign case. The minimum factor is divided by Eta rather than
                // multiplied, so this load counts for less against the live load.
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.MomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC1.FromDataType(DataType.Moment);
                    // The text shows the reciprocal as "(1.0/Eta)" so the report matches the
                    // arithmetic one line above.
                    eq1 = String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }

            // This is the same sign test and factor choice as for DC1, applied to MomentDC2.
            if (m_loads.MomentLLNeg * m_loads.MomentDC2 >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.MomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC2.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.MomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC2.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            // This is the same sign test applied to MomentDW, with its own maximum and minimum
            // factors.
            if (m_loads.MomentLLNeg * m_loads.MomentDW >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.MomentDW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.MomentDW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            // This is the same sign test applied to MomentFSW, the last permanent load in the sum.
            if (m_loads.MomentLLNeg * m_loads.MomentFSW >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.MomentFSW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentFSW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorFSW() * m_loads.MomentFSW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentFSW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }

            // The live-load term always uses Eta and the maximum factor, with no sign test,
            // because MomentLLNeg is the reference that the other signs were compared against.
            Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLNeg;
            
            if (ReferencesStorage.Enabled)
            {
                Quantity m_moment = m_loads.MomentLLNeg.FromDataType(DataType.Moment);
                // The term is appended even when MomentLLNeg is zero, so the equation always ends
                // with the live-load term.
                eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), m_moment.ToSmartString());
                eq += eq1;
            }


            // The total is reported after all five terms have been added, so the text and the
            // returned value describe the same sum.
            if (ReferencesStorage.Enabled)
            {
                Quantity m_moment = Vertical_Moment.FromDataType(DataType.Moment);
                // The placeholders are not in argument order. {0} is the BOLD style, placed on
                // both sides of the total {2}, and {1} is the built-up equation.
                ReferencesStorage.AddEquation(String.Format("\nFactored Vertical Moment with negative LL = {1} = {0}{2}{0}\n", EquationStyles.BOLD, eq, m_moment.ToSmartString()), "");
                // An empty entry is appended after the result line.
                ReferencesStorage.AddEquation(String.Format(""), "");
            }

            // The raw double is returned. FromDataType is used only to produce display text and
            // does not change this value.
            return Vertical_Moment;
        }

        /// <summary>
        /// This mirrors the negative-flexure method, with MomentLLPos as the reference moment for
        /// every sign test and the live-load term.
        /// </summary>
        private double FactoredVerticalBendingUnderPosFlexure()
        {
            string eq = "";
            string eq1 = "";
            double Vertical_Moment = 0;

            // A product of zero or more chooses Eta times MaxFactorDC1. For example, MomentLLPos =
            // 150 and MomentDC1 = 80 give 12000, so the method adds Eta * MaxFactorDC1 * 80.
            if (m_loads.MomentLLPos * m_loads.MomentDC1 >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.MomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC1.FromDataType(DataType.Moment);
                    eq1 = String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                // With opposite signs, this load works against the positive live load, so its
                // minimum factor is divided by Eta.
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.MomentDC1;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC1.FromDataType(DataType.Moment);
                    eq1 = String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }

            // This is the same sign test applied to MomentDC2 against MomentLLPos.
            if (m_loads.MomentLLPos * m_loads.MomentDC2 >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.MomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC2.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.MomentDC2;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDC2.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            // This is the same sign test applied to MomentDW against MomentLLPos.
            if (m_loads.MomentLLPos * m_loads.MomentDW >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.MomentDW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.MomentDW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentDW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            // This is the same sign test applied to MomentFSW against MomentLLPos.
            if (m_loads.MomentLLPos * m_loads.MomentFSW >= 0)
            {
                Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.MomentFSW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentFSW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }
            else
            {
                Vertical_Moment += (1 / m_loads.Eta()) * m_loads.MinFactorFSW() * m_loads.MomentFSW;

                if (ReferencesStorage.Enabled)
                {
                    Quantity m_moment = m_loads.MomentFSW.FromDataType(DataType.Moment);
                    eq1 = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), m_moment.ToSmartString());
                    eq += eq1;
                }
            }

            // The positive live-load moment is always added with Eta and MaxFactorLL, whatever its
            // sign.
            Vertical_Moment += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLPos;

            if (ReferencesStorage.Enabled)
            {
                Quantity m_moment = m_loads.MomentLLPos.FromDataType(DataType.Moment);
                eq1 = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), m_moment.ToSmartString());
                eq += eq1;
            }

            if (ReferencesStorage.Enabled)
            {
                Quantity m_moment = Vertical_Moment.FromDataType(DataType.Moment);
                // Unlike the negative case, this line has no leading newline, and it labels the
                // total "under positive LL".
                ReferencesStorage.AddEquation(String.Format("Factored Vertical Moment under positive LL = {1} = {0}{2}{0}\n", EquationStyles.BOLD, eq, m_moment.ToSmartString()), "");
                ReferencesStorage.AddEquation(String.Format(""), "");
            }

            // The factored moment is returned unrounded. The two-decimal formatting applies only
            // to the factors shown in the report text.
            return Vertical_Moment;
        }
    }
}
