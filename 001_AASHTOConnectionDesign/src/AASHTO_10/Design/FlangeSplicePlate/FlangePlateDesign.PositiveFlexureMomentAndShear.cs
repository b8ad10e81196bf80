/*
 * Computes the factored vertical moment and the factored shear at the flange splice for the
 * positive live-load case. Each permanent load effect (DC1, DC2, DW, FSW) is scaled by Eta and by
 * either a max or a min load factor, and the live-load effect is then added. For each permanent
 * component, the sign of its effect relative to the positive live-load effect picks the factor.
 * When ReferencesStorage is enabled, each term is also appended to a readable formula, which is
 * written to the report together with the total. In the shown code both methods only read m_loads
 * and only write to ReferencesStorage.
 */
using System;
using System.Windows.Controls;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Sums the five moment terms in a fixed order and returns the total in the internal units
        /// held by m_loads. Example with Eta 1.0, a max factor of 1.25 and MomentLLPos 100: a
        /// MomentDC1 of 200 contributes 1.0 * 1.25 * 200 = 250. If MomentDC1 were -200 with a min
        /// factor of 0.9, it would contribute (1.0/1.0) * 0.9 * -200 = -180.
        /// </summary>
        private double FactoredVerticalBendingUnderPosFlexure()
        {
            // @ref collects the whole formula, and eqn holds only the latest term. The first
            // term's format has no leading " + " and later ones do, so reordering or removing the
            // DC1 block means adjusting those format strings.
            String @ref = "";
            String eqn = "";
            double qtdMoment = 0.0;

            // A product of zero or more means the dead-load moment has the same sign as the
            // live-load moment, or one of them is zero. In that case it adds to the demand, so Eta
            // and the max factor are used. If MomentLLPos is zero, every component takes this
            // branch.
            if (m_loads.MomentLLPos * m_loads.MomentDC1 >= 0.0)
            {
                qtdMoment += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.MomentDC1;
                if (ReferencesStorage.Enabled) {
                    // The conversion is only for the printed text. qtdMoment itself stays in
                    // internal units.
                    var mom = m_loads.MomentDC1.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                // For an opposing sign, the min factor is used and Eta divides instead of
                // multiplying. This keeps the relieving effect as small as the factors allow.
                qtdMoment += 1.0/m_loads.Eta() * m_loads.MinFactorDC1 () * m_loads.MomentDC1;
                if (ReferencesStorage.Enabled)
                {
                    var mom = m_loads.MomentDC1.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            // DC2 gets the same sign test on its own, so each component can fall into a different
            // branch from DC1.
            if (m_loads.MomentLLPos * m_loads.MomentDC2 >= 0.0)
            {
                qtdMoment += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.MomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    var mom = m_loads.MomentDC2.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                qtdMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.MomentDC2;
                if (ReferencesStorage.Enabled)
                {
                    var mom = m_loads.MomentDC2.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            // DW is tested against the live-load sign in the same way as the other permanent
            // loads.
            if (m_loads.MomentLLPos * m_loads.MomentDW >= 0.0)
            {
                qtdMoment += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.MomentDW;
                if (ReferencesStorage.Enabled)
                {
                    var mom = m_loads.MomentDW.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                qtdMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorDW () * m_loads.MomentDW;
                if (ReferencesStorage.Enabled)
                {
                    var mom = m_loads.MomentDW.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            // FSW is the last permanent component tested. After it, only the live-load term
            // remains.
            if (m_loads.MomentLLPos * m_loads.MomentFSW >= 0.0)
            {
                qtdMoment += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.MomentFSW;
                if (ReferencesStorage.Enabled)
                {
                    var mom = m_loads.MomentFSW.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                qtdMoment += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * m_loads.MomentFSW; 
                if (ReferencesStorage.Enabled)
                {
                    var mom = m_loads.MomentFSW.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                    eqn = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), mom.ToSmartString()); @ref += eqn;
                }
            }
            //LL moment
            qtdMoment += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLPos;
            // The live-load term has just been added with no sign test, always using Eta and the
            // max factor, because it is the reference that sets every sign above.
            if (ReferencesStorage.Enabled)
            {
                var mom = m_loads.MomentLLPos.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), mom.ToSmartString()); @ref += eqn;
            }

            if (ReferencesStorage.Enabled)
            {
                var mom = qtdMoment.FromDataType(Bentley.SXPlatform.Core.DataType.Moment);
                // Format argument {1} is the accumulated formula. Argument {2} is the converted
                // total, wrapped on both sides by the "~*B~" marker passed as {0}.
                ReferencesStorage.AddEquation(String.Format("Factored Vertical Moment under positive LL = {1} = {0}{2}{0}\n", "~*B~", @ref, mom.ToSmartString()));
                // Adds an empty equation entry after the result line, only while references are
                // enabled.
                ReferencesStorage.AddEquation(String.Format(""));
            }
            // The result is returned unconverted, whether or not the report text was built.
            return qtdMoment;
        }

        /// <summary>
        /// Mirrors the moment calculation for shear, but uses ShearLLPos as the sign reference.
        /// Shear signs are tested independently of moment signs, so one component can take its max
        /// factor here and its min factor in the moment sum. Example with Eta 1.0, ShearLLPos 30
        /// and ShearDW -10 with a min factor of 0.65: the DW term is 0.65 * -10 = -6.5.
        /// </summary>
        private double FactoredShearPosFlexure()
        {
            String @ref = "";
            String eqn = "";
            double shear = 0.0;
            // As with moment, a product of zero or more selects Eta times the max factor. This
            // includes the case where either shear is zero.
            if (m_loads.ShearLLPos * m_loads.ShearDC1 >= 0.0)
            {
                shear += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.ShearDC1;
                if (ReferencesStorage.Enabled)
                {
                    // Shear is displayed as a Force quantity, whereas the moment method uses the
                    // Moment data type.
                    var shr = m_loads.ShearDC1.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                shear += 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.ShearDC1;
                if (ReferencesStorage.Enabled)
                {
                    var shr = m_loads.ShearDC1.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            // DC2 shear is judged on its own sign against the live-load shear.
            if (m_loads.ShearLLPos * m_loads.ShearDC2 >= 0.0)
            {
                shear += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.ShearDC2;
                if (ReferencesStorage.Enabled)
                {
                    var shr = m_loads.ShearDC2.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                shear += 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.ShearDC2;
                if (ReferencesStorage.Enabled)
                {
                    var shr = m_loads.ShearDC2.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            // DW shear follows the same rule: the max factor with Eta when aligned with live load,
            // and the min factor over Eta when opposed.
            if (m_loads.ShearLLPos * m_loads.ShearDW >= 0.0)
            {
                shear += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.ShearDW;
                if (ReferencesStorage.Enabled)
                {
                    var shr = m_loads.ShearDW.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                shear += 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.ShearDW;
                if (ReferencesStorage.Enabled)
                {
                    var shr = m_loads.ShearDW.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            // FSW shear is the final permanent term before live load is added unconditionally.
            if (m_loads.ShearLLPos * m_loads.ShearFSW >= 0.0)
            {
                shear += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.ShearFSW;
                if (ReferencesStorage.Enabled)
                {
                    var shr = m_loads.ShearFSW.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            else
            {
                shear += 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * m_loads.ShearFSW;
                if (ReferencesStorage.Enabled)
                {
                    var shr = m_loads.ShearFSW.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                    eqn = String.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), shr.ToSmartString()); @ref += eqn;
                }
            }
            //LL shear
            shear += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.ShearLLPos;
            // This appends the text for the live-load shear term, which was added to the sum
            // unconditionally with Eta and the max factor.
            if (ReferencesStorage.Enabled)
            {
                var shr = m_loads.ShearLLPos.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                eqn = String.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), shr.ToSmartString()); @ref += eqn;
            }
            if (ReferencesStorage.Enabled)
            {
                var shr = shear.FromDataType(Bentley.SXPlatform.Core.DataType.Force);
                // This writes one report line combining the term-by-term formula and the converted
                // total shear, in the same layout as the moment equation.
                ReferencesStorage.AddEquation(String.Format("Factored shear under positive LL = {1} = {0}{2}{0}\n", "~*B~", @ref, shr.ToSmartString()));
                ReferencesStorage.AddEquation(String.Format(""));
            }
            // Returns the total factored shear in internal force units, unaffected by the report
            // settings.
            return shear;
        }
    }
}
