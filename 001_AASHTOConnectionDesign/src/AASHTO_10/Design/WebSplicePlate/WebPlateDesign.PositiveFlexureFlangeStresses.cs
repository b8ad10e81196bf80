/*
 * Works out cached design loads for a web splice plate, and the factored bending stress at flange
 * mid-thickness under positive live load. The three load properties compute their value on first
 * use through the CalculateDesignLoad and CalculateStrengthLoad/ServiceLoad routines. They
 * recompute when m_loads.ID differs from m_LastDesignID, a marker they all share, so a recompute
 * in any one of them updates it for all three. Each stress method first asks
 * IsSectionCompositeInLLCombination which section to use. It then takes DC1 on the bare steel,
 * DC2, DW and FSW on a 3.0 section, and LL on a 1.0 section, and sums them with load factors
 * picked by sign. Every CalculateCompositeSectionProperties call overwrites the member's composite
 * section moduli, so each stress must be read right after the call that sets them.
 */
using System;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign : IDesignReport
    {
        #region Load Cases
        /// <summary>
        /// Positive-flexure design shear, computed by CalculateDesignLoad(true) on first read or
        /// when the load set changes. A value given to the setter is returned until the load ID
        /// differs from the shared marker; after that it is recomputed.
        /// </summary>
        public double DesignShearForcePosFlexure
        {
            get
            {
                // Recompute when nothing is cached or when the current load set is not the one
                // last designed for.
                if (!m_DesignShearForcePosFlexure.HasValue || m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(true);
                    // The Contains check keeps each load ID in LoadIdsAlreadyLoggedPos at most
                    // once, however often the getters recompute.
                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                    // Marking the load ID only after the calculation lets later reads for the same
                    // load set return the cached value without recomputing.
                    m_LastDesignID = m_loads.ID;
                }
                // Relies on CalculateDesignLoad having filled the nullable field; reading Value of
                // an empty nullable throws InvalidOperationException.
                return m_DesignShearForcePosFlexure.Value;
            }
            set
            {
                m_DesignShearForcePosFlexure = value;
            }
        }

        public StrengthDesignForcesLRFD8 R_STR_I_LRFD_8
        {
            get
            {
                // The enum comparison uses underlying values, so any code member ordered after
                // AASHTO_10_LRFD_2017_8 also takes this path.
                if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    if (!m_R_STR_I_LRFD_8.HasValue || m_loads.ID != m_LastDesignID)
                    {
                        CalculateStrengthLoad_LRFD_8();
                        if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        {
                            LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                        }
                        m_LastDesignID = m_loads.ID;
                    }
                    return m_R_STR_I_LRFD_8.Value;
                }
                // Earlier codes get the zero-initialised struct and leave the cache and the marker
                // untouched.
                return default(StrengthDesignForcesLRFD8);
            }
            set
            {
                m_R_STR_I_LRFD_8 = value;
            }
        }

        /// <summary>
        /// Service II result, cached and refreshed by the same load-ID rule as the other two
        /// properties. It reads 0.0 for codes before AASHTO_10_LRFD_2017_8.
        /// </summary>
        public double R_SER_II_LRFD_8
        {
            get
            {
                if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    if (!m_R_SER_II_LRFD_8.HasValue || m_loads.ID != m_LastDesignID)
                    {
                        CalculateServiceLoad_LRFD_8();
                        if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        {
                            LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                        }
                        m_LastDesignID = m_loads.ID;
                    }
                    return m_R_SER_II_LRFD_8.Value;
                }
                // Earlier codes report zero and never run CalculateServiceLoad_LRFD_8.
                return 0.0;
            }
            set
            {
                m_R_SER_II_LRFD_8 = value;
            }
        }

        /// <summary>
        /// Decides whether the composite section applies for the live-load combination. The member
        /// must be flagged composite and the loads marked Composite, and the summed DC2+DW+LL
        /// stress at the slab top on the 1.0 section must not be above zero. Example: with
        /// CompositeSxxSlabTop = -1000 and moments 200, 100 and 700, the stress is -1.0, so the
        /// section counts as composite. isPositive picks the positive or the negative live-load
        /// moment.
        /// </summary>
        private bool IsSectionCompositeInLLCombination(MemberDesignInfo member, bool isPositive)
        {
            bool isComposite = member.Parameters.IsCompositeSection 
                && m_loads.Composite == CompositeLoadType.Composite;

            if (!isComposite)
            {
                return false;
            }

            double stress = 0;
            // Leaves the member's composite properties at the 1.0, no-rebar state; callers
            // recompute the properties they need afterwards.
            member.CalculateCompositeSectionProperties(1.0, false);

            // Stresses on beam (+ve) are positive, stresses on PII (+ve) are negative. 
            // The reverse is true for (-)ve moments.

            stress += m_loads.MomentDC2 / member.CompositeSxxSlabTop;
            // The slab-top stress sums only DC2, DW and LL; DC1 and FSW are not included.
            stress += m_loads.MomentDW / member.CompositeSxxSlabTop;
            if (isPositive)
            {
                stress += m_loads.MomentLLPos / member.CompositeSxxSlabTop;
            }
            else
            {
                stress += m_loads.MomentLLNeg / member.CompositeSxxSlabTop;
            }
            
            // isComposite is already true here because of the early return, so the result depends
            // only on the stress sign. A stress of exactly zero counts as composite, and a NaN
            // stress (for example 0/0) counts as non-composite.
            return (isComposite && stress <= 0);
        }

        /// <summary>
        /// Returns the signed factored top-flange stress for positive live load, and writes each
        /// term to ReferencesStorage when reporting is enabled. The composite test picks between
        /// the composite section and the steel-plus-rebar section for the superimposed loads and
        /// the live load.
        /// </summary>
        private double TopFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {

            // Besides choosing the section, this call overwrites the member's composite
            // properties; the calls below replace them before any composite modulus is read.
            bool isSectionCompositeLL = IsSectionCompositeInLLCombination(member, true);
            if (ReferencesStorage.Enabled)
            {
                // Formatting Environment.NewLine adds a blank separator line before this flange's
                // report block.
                ReferencesStorage.AddEquation(string.Format(Environment.NewLine));
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under positive live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", isSectionCompositeLL ? "composite" : "non-composite"));
                ReferencesStorage.AddEquation(string.Format("Top flange stress under positive live load condition.\n"));
            }

            if (ReferencesStorage.Enabled)
                ReferencesStorage.AddEquation("DC1 (Steel only):");
            // DC1 uses the bare-steel modulus, so the composite recalculations that follow do not
            // affect it.
            double faTopDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop, flangeLoc);

            double faTopDC2, faTopDW, faTopFSW;

            // Section is composite; use 3n for DL.
            if (isSectionCompositeLL)
            {
                // The superimposed dead loads DC2, DW and FSW are taken on the section computed
                // with 3.0.
                member.CalculateCompositeSectionProperties(3.0, false);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DC2 (Comp. 3n):");
                faTopDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DW (Comp. 3n):");
                faTopDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("FWS (Comp. 3n):");
                faTopFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }
            // Section is non-composite; section includes rebars.
            else
            {
                // When not composite, the true flag selects the steel-plus-rebar section, still
                // computed with 3.0, for the same three loads.
                member.CalculateCompositeSectionProperties(3.0, true);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DC2 (Steel+Rebar 3n):");
                faTopDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DW (Steel+Rebar 3n):");
                faTopDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("FWS (Steel+Rebar 3n):");
                faTopFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
            }

            double faTopLL;


            if (isSectionCompositeLL)
            {
                // Recomputing at 1.0 for live load must come after the DC2, DW and FSW stresses
                // have been read, because it replaces CompositeSxxMidFlangeThicknessTop.
                member.CalculateCompositeSectionProperties(1.0, false);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("LL Positive (Comp. n):");
            }
            // Section is non-composite; section includes rebars.
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("LL Positive (Steel+Rebar):");
            }
            // One call after the branch reads whichever modulus the branch just produced.
            faTopLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);

            // report collects the term expressions in the same order that stress sums them.
            double stress = 0.0;
            string report = "";
            string subreport = "";


            // A term whose stress has the same sign as the LL stress, or where either is zero,
            // gets Eta times the maximum factor; otherwise it gets the minimum factor divided by
            // Eta. Example: with Eta 1.0, max 1.25, min 0.9 and LL stress -5, a DC1 stress of -2
            // adds -2.5, while +2 adds only +1.8.
            if (faTopLL * faTopDC1 >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorDC1() * faTopDC1;
                if (ReferencesStorage.Enabled)
                {
                    // The unit wrapper only formats the value as kip per square inch for the
                    // report; the summed stress is not changed.
                    var q1 = Quantity.FromF_PER_L2(faTopDC1, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"),
                        q1.ToSmartString());
                    // The first term is written without a leading plus; every later term starts
                    // with " + ".
                    report += subreport;
                }
            }
            else
            {
                // The opposing term is reduced, which keeps the combined stress magnitude as large
                // as the factors allow.
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorDC1() * faTopDC1;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faTopDC1, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            // DC2 follows the same sign test against the live-load stress.
            if (faTopLL * faTopDC2 >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorDC2() * faTopDC2;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faTopDC2, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            else
            {
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorDC2() * faTopDC2;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faTopDC2, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }


            // DW follows the same sign test against the live-load stress.
            if (faTopLL * faTopDW >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorDW() * faTopDW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faTopDW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            else
            {
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorDW() * faTopDW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faTopDW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }


            // FSW follows the same sign test; the report labels this load FWS.
            if (faTopLL * faTopFSW >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorFSW() * faTopFSW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faTopFSW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            else
            {
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorFSW() * faTopFSW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faTopFSW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }


            // Live load is always added with Eta times the maximum factor because it is the sign
            // reference for all other terms.
            stress += m_loads.Eta() * m_loads.MaxFactorLL() * faTopLL;
            if (ReferencesStorage.Enabled)
            {
                var q1 = Quantity.FromF_PER_L2(faTopLL, ForceUnit.Kip, LengthUnit.Inch);
                subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"),
                    q1.ToSmartString());
                report += subreport;
            }

            if (ReferencesStorage.Enabled)
            {
                var q0 = Quantity.FromF_PER_L2(stress, ForceUnit.Kip, LengthUnit.Inch);

                // Adds an empty line so the summary stands apart from the term labels.
                ReferencesStorage.AddEquation(string.Format(""));
                // {1} gives the side, {2} the term list and {3} the total, which is wrapped on
                // both sides by the marker passed as {0}.
                ReferencesStorage.AddEquation(string.Format("{1} Top flange factored bending stress under positive LL = {2} = {0}{3}{0}\n", "~*B~", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", report, q0.ToSmartString()));
            }

            // The result is signed, so callers must interpret its sign themselves.
            return stress;
        }

        /// <summary>
        /// Same combination as the top-flange method, using the bottom-flange moduli for the steel
        /// and composite sections. It produces its own report block for the bottom flange.
        /// </summary>
        private double BottomFlangeBendingStressesPosFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {

            // Runs the composite test again, which resets the member's composite properties before
            // this method recomputes them.
            bool isSectionCompositeLL = IsSectionCompositeInLLCombination(member, true);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format(Environment.NewLine));
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under positive live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", isSectionCompositeLL ? "composite" : "non-composite"));
                ReferencesStorage.AddEquation(string.Format("Bottom flange stress under positive live load condition.\n"));
            }

            if (ReferencesStorage.Enabled)
                ReferencesStorage.AddEquation("DC1 (Steel):");
            // DC1 uses the bare-steel bottom modulus, which the later composite recalculations do
            // not change.
            double faBottomDC1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc);

            double faBottomDC2, faBottomDW, faBottomFSW;

            // Section is composite; use 3n for DL.
            if (isSectionCompositeLL)
            {
                // The section computed with 3.0 must be in place before the three
                // superimposed-load stresses are read from CompositeSxxMidFlangeThicknessBottom.
                member.CalculateCompositeSectionProperties(3.0, false);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DC2 (Comp. 3n):");
                faBottomDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DW (Comp. 3n):");
                faBottomDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("FWS (Comp. 3n):");
                faBottomFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }
            // Section is non-composite; section includes rebars.
            else
            {
                // The true flag gives the steel-plus-rebar section when the composite test fails.
                member.CalculateCompositeSectionProperties(3.0, true);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DC2 (Steel+Rebar 3n):");
                faBottomDC2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("DW (Steel+Rebar 3n):");
                faBottomDW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("FWS (Steel+Rebar 3n):");
                faBottomFSW = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);
            }

            double faBottomLL;


            if (isSectionCompositeLL)
            {
                // This recomputes at 1.0 for live load and overwrites the 3.0 moduli, so it must
                // come after the DC2, DW and FSW reads.
                member.CalculateCompositeSectionProperties(1.0, false);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("LL Positive (Comp. n):");
            }
            // Section is non-composite; section includes rebars.
            else
            {
                member.CalculateCompositeSectionProperties(1.0, true);
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation("LL Positive (Steel+Rebar):");
            }
            // Reads the bottom modulus for whichever live-load section the branch just computed.
            faBottomLL = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLPos, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

            double stress = 0.0;
            string report = "";
            string subreport = "";

            // Same rule as the top flange: terms that match the LL sign get Eta times the maximum
            // factor, and opposing terms get the minimum factor divided by Eta.
            if (faBottomLL * faBottomDC1 >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorDC1() * faBottomDC1;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomDC1, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            else
            {
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorDC1() * faBottomDC1;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomDC1, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            // DC2 follows the same sign test against the live-load stress.
            if (faBottomLL * faBottomDC2 >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorDC2() * faBottomDC2;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomDC2, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            else
            {
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorDC2() * faBottomDC2;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomDC2, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }


            // DW follows the same sign test against the live-load stress.
            if (faBottomLL * faBottomDW >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorDW() * faBottomDW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomDW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            else
            {
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorDW() * faBottomDW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomDW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }


            // FSW follows the same sign test against the live-load stress.
            if (faBottomLL * faBottomFSW >= 0)
            {
                stress += m_loads.Eta() * m_loads.MaxFactorFSW() * faBottomFSW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomFSW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }
            else
            {
                stress += (1 / m_loads.Eta()) * m_loads.MinFactorFSW() * faBottomFSW;
                if (ReferencesStorage.Enabled)
                {
                    var q1 = Quantity.FromF_PER_L2(faBottomFSW, ForceUnit.Kip, LengthUnit.Inch);
                    subreport = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"),
                        q1.ToSmartString());
                    report += subreport;
                }
            }


            // Live load always takes Eta times the maximum factor, with no sign test.
            stress += m_loads.Eta() * m_loads.MaxFactorLL() * faBottomLL;
            if (ReferencesStorage.Enabled)
            {
                var q1 = Quantity.FromF_PER_L2(faBottomLL, ForceUnit.Kip, LengthUnit.Inch);
                subreport = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"),
                    q1.ToSmartString());
                report += subreport;
            }

            if (ReferencesStorage.Enabled)
            {
                var q0 = Quantity.FromF_PER_L2(stress, ForceUnit.Kip, LengthUnit.Inch);

                ReferencesStorage.AddEquation(string.Format(""));
                // Same summary layout as the top flange, labelled Bottom.
                ReferencesStorage.AddEquation(string.Format("{1} Bottom flange factored bending stress under positive LL = {2} = {0}{3}{0}\n", "~*B~", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", report, q0.ToSmartString()));
            }

            // Returns the signed factored bottom-flange stress.
            return stress;
        }
        #endregion
    }
}
