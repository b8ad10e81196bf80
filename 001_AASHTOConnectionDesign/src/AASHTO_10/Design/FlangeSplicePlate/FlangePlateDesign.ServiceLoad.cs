/*
 * Computes service-load flange forces for a flange splice. For one flexure sign it takes the top
 * and bottom flange bending stresses and turns each into a factored flange stress, a signed
 * horizontal design force and that force's split between outer and inner plates. Each flange
 * result is paired with a factored lateral moment. The four force properties cache these results
 * per load ID and call CalculateServiceLoad when a value is missing or stale; that method fills
 * both flanges of one sign through the property setters. The two moment methods here weight each
 * dead-load part with a maximum or minimum factor, chosen by its sign relative to the negative
 * live-load moment.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.Loads;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Factored lateral moment at top and bottom flange.
        /// <summary>
        /// Sums the factored lateral bending moment of the bottom flange for the negative live-load
        /// case. Each dead-load part (DC1, DC2, DW, FSW) takes Eta times its maximum factor when it
        /// has the same sign as the live-load part, and 1/Eta times its minimum factor when the
        /// signs differ. bComposite zeroes every part except DC1, the live-load part included.
        /// LLOnly skips all dead-load parts, leaving only the live-load term.
        /// </summary>
        double FactoredLateralBendingBottomUnderNegFlexure(bool bComposite = false, bool LLOnly = false)
        {
            // Builds the readable form of the sum term by term; it is filled only while
            // ReferencesStorage is enabled and is written out once at the end.
            string equationText = "";
            string loadEquationText = "";

            // Running total in the stored unit; each term is a plain double product, and the only
            // conversion is for display through FromDataType.
            double sum = 0;
            if (!LLOnly)
            {
                // Sign test by product: live -500 and DC1 -200 give a positive product, so the
                // maximum-factor branch applies. A zero on either side also lands here, because
                // the test is >= 0.
                if (m_loads.LateralMomentBottomLLNeg * m_loads.LateralMomentBottomDC1 >= 0)
                {
                    sum += m_loads.Eta() * m_loads.MaxFactorDC1() * (m_loads.LateralMomentBottomDC1);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity temp = m_loads.LateralMomentBottomDC1.FromDataType(DataType.Moment);
                        loadEquationText = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorDC1().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }
                else
                {
                    // Opposite-sign case, for example live -500 with DC1 +100 (product -50000).
                    // Here Eta divides instead of multiplies. Say Eta is 1.0 and the minimum
                    // factor 0.90: the term is 1.0 * 0.90 * 100 = 90, which reduces the negative
                    // total.
                    sum += (1 / m_loads.Eta()) * m_loads.MinFactorDC1() * (m_loads.LateralMomentBottomDC1);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity temp = m_loads.LateralMomentBottomDC1.FromDataType(DataType.Moment);
                        loadEquationText = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorDC1().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }

                if (m_loads.LateralMomentBottomLLNeg * m_loads.LateralMomentBottomDC2 >= 0)
                {
                    // The sign test above still uses the raw DC2 moment even when bComposite is
                    // set. That decides which factor is printed, but the term added is zero.
                    sum += m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentBottomDC2);

                    if (ReferencesStorage.Enabled)
                    {
                        // The displayed moment uses the same zeroed value as the sum, so the
                        // report text matches the number added.
                        Quantity temp = (bComposite ? 0 : m_loads.LateralMomentBottomDC2).FromDataType(DataType.Moment);
                        loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorDC2().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }
                else
                {
                    sum += (1 / m_loads.Eta()) * m_loads.MinFactorDC2() * (bComposite ? 0 : m_loads.LateralMomentBottomDC2);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity temp = (bComposite ? 0 : m_loads.LateralMomentBottomDC2).FromDataType(DataType.Moment);
                        loadEquationText = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorDC2().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }

                if (m_loads.LateralMomentBottomLLNeg * m_loads.LateralMomentBottomDW >= 0)
                {
                    sum += m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0 : m_loads.LateralMomentBottomDW);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity temp = (bComposite ? 0 : m_loads.LateralMomentBottomDW).FromDataType(DataType.Moment);
                        loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorDW().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }
                else
                {
                    sum += (1 / m_loads.Eta()) * m_loads.MinFactorDW() * (bComposite ? 0 : m_loads.LateralMomentBottomDW);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity temp = (bComposite ? 0 : m_loads.LateralMomentBottomDW).FromDataType(DataType.Moment);
                        loadEquationText = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorDW().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }

                if (m_loads.LateralMomentBottomLLNeg * m_loads.LateralMomentBottomFSW >= 0)
                {
                    sum += m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentBottomFSW);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity temp = (bComposite ? 0 : m_loads.LateralMomentBottomFSW).FromDataType(DataType.Moment);
                        loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MaxFactorFSW().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }
                else
                {
                    sum += (1 / m_loads.Eta()) * m_loads.MinFactorFSW() * (bComposite ? 0 : m_loads.LateralMomentBottomFSW);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity temp = (bComposite ? 0 : m_loads.LateralMomentBottomFSW).FromDataType(DataType.Moment);
                        loadEquationText = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                                m_loads.MinFactorFSW().ToString("F2"), temp.ToSmartString());
                        equationText += loadEquationText;
                    }
                }
            }

            // The live-load term is added unconditionally, even when LLOnly is true. It always
            // uses Eta and the maximum live-load factor, since it is the reference sign for the
            // other terms.
            sum += (m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0 : m_loads.LateralMomentBottomLLNeg));

            if (ReferencesStorage.Enabled)
            {
                // Without the dead-load parts (LLOnly), the text starts with " + ", because only
                // the DC1 formats omit the leading plus.
                Quantity temp = (bComposite ? 0 : m_loads.LateralMomentBottomLLNeg).FromDataType(DataType.Moment);
                loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorLL().ToString("F2"), temp.ToSmartString());
                equationText += loadEquationText;
            }

            if (ReferencesStorage.Enabled)
            {
                Quantity temp = sum.FromDataType(DataType.Moment);
                // Writes one line with the full expression and its result, with the result wrapped
                // on both sides by the same marker string passed as argument {0}. The second call
                // adds a separate blank entry after it.
                ReferencesStorage.AddEquation(
                    string.Format("\nFactored Lateral Moment with negative LL = {1} = {0}{2}{0}\n", "~*B~", equationText, temp.ToSmartString()), "");
                ReferencesStorage.AddEquation(string.Format(""), "");
            }

            return sum;
        }

        /// <summary>
        /// Same max/min factor scheme as the lateral version, applied to the vertical moments.
        /// There is no composite or live-only switch, so all four dead-load parts and the live-load
        /// part always count. With Eta 1.0, DC1 -100 at 1.25 and live -400 at 1.75, the sum is -125
        /// + -700 = -825 before the other parts.
        /// </summary>
        double FactoredVerticalBendingUnderNegFlexure()
        {
            string equationText = "";
            string loadEquationText = "";

            double sum = 0;
            // The sign of the negative live-load moment decides the factor for every dead-load
            // part, as in the bottom lateral method.
            if (m_loads.MomentLLNeg * m_loads.MomentDC1 >= 0)
            {
                sum += m_loads.Eta() * m_loads.MaxFactorDC1() * (m_loads.MomentDC1);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentDC1).FromDataType(DataType.Moment);
                    loadEquationText = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC1().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }
            else
            {
                sum += (1 / m_loads.Eta()) * m_loads.MinFactorDC1() * (m_loads.MomentDC1);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentDC1).FromDataType(DataType.Moment);
                    loadEquationText = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC1().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }

            if (m_loads.MomentLLNeg * m_loads.MomentDC2 >= 0)
            {
                sum += m_loads.Eta() * m_loads.MaxFactorDC2() * (m_loads.MomentDC2);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentDC2).FromDataType(DataType.Moment);
                    loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC2().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }
            else
            {
                sum += (1 / m_loads.Eta()) * m_loads.MinFactorDC2() * (m_loads.MomentDC2);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentDC2).FromDataType(DataType.Moment);
                    loadEquationText = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC2().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }

            if (m_loads.MomentLLNeg * m_loads.MomentDW >= 0)
            {
                sum += m_loads.Eta() * m_loads.MaxFactorDW() * (m_loads.MomentDW);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentDW).FromDataType(DataType.Moment);
                    loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDW().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }
            else
            {
                sum += (1 / m_loads.Eta()) * m_loads.MinFactorDW() * (m_loads.MomentDW);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentDW).FromDataType(DataType.Moment);
                    loadEquationText = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDW().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }

            if (m_loads.MomentLLNeg * m_loads.MomentFSW >= 0)
            {
                sum += m_loads.Eta() * m_loads.MaxFactorFSW() * (m_loads.MomentFSW);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentFSW).FromDataType(DataType.Moment);
                    loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorFSW().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }
            else
            {
                sum += (1 / m_loads.Eta()) * m_loads.MinFactorFSW() * (m_loads.MomentFSW);

                if (ReferencesStorage.Enabled)
                {
                    Quantity temp = (m_loads.MomentFSW).FromDataType(DataType.Moment);
                    loadEquationText = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorFSW().ToString("F2"), temp.ToSmartString());
                    equationText += loadEquationText;
                }
            }

            // The live-load part is added last, after every dead-load part has been tested against
            // it.
            sum += m_loads.Eta() * m_loads.MaxFactorLL() * (m_loads.MomentLLNeg);

            if (ReferencesStorage.Enabled)
            {
                Quantity temp = (m_loads.MomentLLNeg).FromDataType(DataType.Moment);
                loadEquationText = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                        m_loads.MaxFactorLL().ToString("F2"), temp.ToSmartString());
                equationText += loadEquationText;
            }

            // The report line is emitted only here, after all terms are summed, so a disabled
            // store produces no partial text.
            if (ReferencesStorage.Enabled)
            {
                Quantity temp = sum.FromDataType(DataType.Moment);
                ReferencesStorage.AddEquation(
                    string.Format("\nFactored Vertical Moment with negative LL = {1} = {0}{2}{0}\n", "~*B~", equationText, temp.ToSmartString()), "");
                ReferencesStorage.AddEquation(string.Format(""), "");
            }

            return sum;
        }
        #endregion Factored lateral moment at top and bottom flange.
        /// <summary>
        /// Returns the cached top-flange forces for positive flexure and recomputes both flanges of
        /// that sign when needed.
        /// </summary>
        public DesignForces TopServiceForcesPosFlexure
        {
            get
            {
                // The cache is invalid when nothing has been stored yet or when the current load
                // ID differs from the one last calculated. m_LastServiceID is shared by all four
                // force properties, so the calculation for a new load drops the results of the
                // other flexure sign.
                if (!m_TopServiceForcesPosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(true);
                    // The ID is stored only after the calculation, because CalculateServiceLoad
                    // compares the current ID with the previous one to decide which cached sign to
                    // clear.
                    m_LastServiceID = m_loads.ID;

                    // A load ID is recorded as logged only when the report was enabled. A later
                    // left-side calculation for that ID then runs with reporting off.
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }

                // CalculateServiceLoad(true) always assigns both positive-flexure values through
                // the setters, so after a recalculation the nullable holds a value.
                return m_TopServiceForcesPosFlexure.Value;
            }

            set => m_TopServiceForcesPosFlexure = value;
        }

        /// <summary>
        /// Mirrors the top getter. Reading either flange triggers the calculation of both, so
        /// reading top then bottom for the same load calculates once.
        /// </summary>
        public DesignForces BottomServiceForcesPosFlexure
        {
            get
            {
                // Uses the same shared last-ID field as the top getter. Once the top getter has
                // updated it, this check passes on the cached bottom value.
                if (!m_BottomServiceForcesPosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(true);
                    m_LastServiceID = m_loads.ID;

                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }

                return m_BottomServiceForcesPosFlexure.Value;
            }

            set => m_BottomServiceForcesPosFlexure = value;
        }

        /// <summary>
        /// Fills both the top and bottom flange forces for one flexure sign from a single call.
        /// Each getter therefore triggers a full recalculation of both flanges. Reporting is
        /// switched off during the calculation for design codes K5 and later. It is also switched off for a
        /// left-side load whose ID is already logged, so the same equations are not written twice.
        /// </summary>
        public void CalculateServiceLoad(bool PositiveFlexure)
        {
            // Once the getter stores the new ID, the other sign's cached values from the old load
            // would pass the ID check. Nulling them forces their recalculation on the next read.
            if (m_loads.ID != m_LastServiceID)
            {
                if (PositiveFlexure)
                    m_TopServiceForcesNegFlexure = m_BottomServiceForcesNegFlexure = null;
                else
                    m_TopServiceForcesPosFlexure = m_BottomServiceForcesPosFlexure = null;
            }

            // Can't have same equation number twice in this report so the only way to prevent it is to do the computations with calcs off

            bool oldEnabled = ReferencesStorage.Enabled;

            // Relies on the enum order of the design codes: every code at or after this member
            // compares greater or equal.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = false;
            }

            // For reporting
            DesignLoadDetails TopSet = new DesignLoadDetails();
            // The two detail records carry the same load identity and differ only in the Top flag
            // and in the flange-specific values filled in below.
            TopSet.LoadID = m_loads.ID;
            TopSet.Description = m_loads.Description;
            TopSet.TypeOfFlexure = PositiveFlexure;
            // Location 1 is treated as the left side here, and the same test picks the side passed
            // to the stress methods.
            TopSet.Left = Location == 1;
            TopSet.Top = true;

            DesignLoadDetails BottomSet = new DesignLoadDetails();
            BottomSet.LoadID = m_loads.ID;
            BottomSet.Description = m_loads.Description;
            BottomSet.TypeOfFlexure = PositiveFlexure;
            BottomSet.Left = Location == 1;
            BottomSet.Top = false;

            bool isLeft = Location == 1;

            // The reporting state from before the K5 check, restored for those codes at the end.
            bool isReporting = oldEnabled;

            // Only the left side checks the logged sets, and the flexure sign picks which set is
            // used. A right-side calculation reports whenever the store is enabled.
            if (TopSet.Left && PositiveFlexure && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            else if (TopSet.Left && !PositiveFlexure && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // Index 0 holds the top flange stress and index 1 the bottom; both are used for the
            // tension test, the factored stress and the records.
            double[] cf = new double[2];

            if (PositiveFlexure)
            {
                // Both branches read LeftBeam and the left flange locations. Only the side
                // argument follows Location.
                cf[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, isLeft ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
                cf[1] = BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, isLeft ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
            }
            else
            {
                cf[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, isLeft ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
                cf[1] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, isLeft ? SideOfBeam.LeftSide : SideOfBeam.RightSide);
            }

            TopSet.FlangeStress = cf[0];
            BottomSet.FlangeStress = cf[1];

            // The hybrid factor of each flange goes with that flange's stress into
            // EqFactoredFlangeStress.
            double hyb = LeftBeam.Parameters.LHybridFactorTopFlange;
            double hyb2 = LeftBeam.Parameters.LHybridFactorBottomFlange;

            TopSet.Rh = hyb;
            BottomSet.Rh = hyb2;

            DesignForces TopLoad = new DesignForces();

            // Top flange
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Horizontal Force on Top Flange:", "");
            }

            // The factored stress comes from the flange bending stress and hybrid factor. Its sign
            // is not used for the direction; Tension below comes from the raw stress.
            double fcf = EqFactoredFlangeStress.Calc(cf[0], hyb);

            TopSet.Fcf = fcf;

            // A zero stress counts as tension, which selects the tension area and keeps the force
            // positive.
            bool Tension = cf[0] >= 0;

            // The area depends on whether the flange is in tension. This call is reused for the
            // bottom flange with its own tension flag.
            double EffectiveArea = AreaOfFlange((int)FlangeLocation.LeftTopFlange, Tension, true, Location == 1);
            // The design code object turns stress and area into the flange force, so the rule can
            // differ by code edition.
            TopLoad.HorizontalForce = m_designCode.FlangeDesignForce(fcf, EffectiveArea);
            // Compression is stored as a negative force: a design force of 300 under compressive
            // stress becomes -300, and the outer and inner plate shares inherit that sign.
            TopLoad.HorizontalForce *= Tension ? 1 : -1;

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"[{(Tension ? "Tensile" : "Compressive")}]", "");
            }

            // The signed total force is split between the outer and inner splice plates of the top
            // flange.
            TopLoad.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftTopFlange, TopLoad.HorizontalForce);
            TopLoad.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftTopFlange, TopLoad.HorizontalForce);

            if (ReferencesStorage.Enabled)
            {
                Quantity temp1 = TopLoad.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(
                    $"Horizontal Force on outer plate = ~*B~{temp1.ToSmartString()}~*B~", "");
                Quantity temp2 = TopLoad.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(
                    $"Horizontal Force on Inner plate = ~*B~{temp2.ToSmartString()}~*B~", "");
            }

            // Computed once from LeftBeam and the flexure sign, then stored on both flanges. Only
            // the top lateral moment method receives it as an argument.
            bool isSectionCompositeInLLCombination = IsSectionCompositeInLLCombination(LeftBeam, PositiveFlexure);
            if (PositiveFlexure)
            {
                TopLoad.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                // When the section is composite in the live-load case, the result is written here
                // as a separate line.
                TopLoad.Moment = FactoredLateralBendingTopUnderPosFlexure(isSectionCompositeInLLCombination);

                if (isSectionCompositeInLLCombination && ReferencesStorage.Enabled)
                {
                    Quantity temp = TopLoad.Moment.FromDataType(DataType.Moment);
                    ReferencesStorage.AddEquation(
                        $"Factored Lateral Moment with positive LL = ~*B~{temp.ToSmartString()}~*B~\n", "");
                    ReferencesStorage.AddEquation(string.Format(""), "");
                }

                // Assigning through the setter writes the backing field directly and does not run
                // the getter, so no recursion into this method occurs.
                TopServiceForcesPosFlexure = TopLoad;
            }
            else
            {
                TopLoad.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
                TopLoad.Moment = FactoredLateralBendingTopUnderNegFlexure(isSectionCompositeInLLCombination);

                if (isSectionCompositeInLLCombination && ReferencesStorage.Enabled)
                {
                    Quantity temp = TopLoad.Moment.FromDataType(DataType.Moment);
                    ReferencesStorage.AddEquation(
                        $"Factored Lateral Moment with negative LL = ~*B~{temp.ToSmartString()}~*B~\n", "");
                    ReferencesStorage.AddEquation(string.Format(""), "");
                }

                TopServiceForcesNegFlexure = TopLoad;
            }

            TopSet.EffectiveArea = EffectiveArea;
            TopSet.Pcf = TopLoad.HorizontalForce;
            TopSet.MLateral = TopLoad.Moment;
            TopSet.PcfOuter = TopLoad.HorizontalForceOuterPlate;
            TopSet.PcfInner = TopLoad.HorizontalForceInnerPlate;
            TopSet.IsSectionCompositeInLLCombination = TopLoad.IsSectionCompositeInLLCombination;

            // Bottom flange begin
            DesignForces BottomLoad = new DesignForces();

            // The bottom flange copies the composite flag computed for the top flange, since both
            // use the same beam and flexure sign.
            BottomLoad.IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Horizontal Force on Bottom Flange:", "");
            }

            // Same steps as the top flange, repeated with the bottom stress and bottom hybrid
            // factor.
            double fcf2 = EqFactoredFlangeStress.Calc(cf[1], hyb2);

            BottomSet.Fcf = fcf2;

            bool Tension2 = cf[1] >= 0;

            // EffectiveArea is reused from the top flange, so TopSet already holds the top value
            // before it is overwritten here.
            EffectiveArea = AreaOfFlange((int)FlangeLocation.LeftBottomFlange, Tension2, true, Location == 1);
            BottomLoad.HorizontalForce = m_designCode.FlangeDesignForce(fcf2, EffectiveArea);
            BottomLoad.HorizontalForce *= Tension2 ? 1 : -1;

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"[{(Tension2 ? "Tensile" : "Compressive")}]", "");
            }

            BottomLoad.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftBottomFlange, BottomLoad.HorizontalForce);
            BottomLoad.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftBottomFlange, BottomLoad.HorizontalForce);

            if (ReferencesStorage.Enabled)
            {
                Quantity temp1 = BottomLoad.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(
                    $"Horizontal Force on outer plate = ~*B~{temp1.ToSmartString()}~*B~", "");
                Quantity temp2 = BottomLoad.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                ReferencesStorage.AddEquation(
                    $"Horizontal Force on Inner plate = ~*B~{temp2.ToSmartString()}~*B~", "");
            }

            if (PositiveFlexure)
            {
                // The bottom lateral moment is called with default arguments, so neither the
                // composite switch nor the live-only switch is applied for it.
                BottomLoad.Moment = FactoredLateralBendingBottomUnderPosFlexure();
                BottomServiceForcesPosFlexure = BottomLoad;
            }
            else
            {
                // For negative flexure this runs FactoredLateralBendingBottomUnderNegFlexure with
                // bComposite false, so all dead-load and live-load parts count.
                BottomLoad.Moment = FactoredLateralBendingBottomUnderNegFlexure();
                BottomServiceForcesNegFlexure = BottomLoad;
            }

            BottomSet.EffectiveArea = EffectiveArea;
            BottomSet.Pcf = BottomLoad.HorizontalForce;
            BottomSet.MLateral = BottomLoad.Moment;
            BottomSet.PcfOuter = BottomLoad.HorizontalForceOuterPlate;
            BottomSet.PcfInner = BottomLoad.HorizontalForceInnerPlate;
            BottomSet.IsSectionCompositeInLLCombination = BottomLoad.IsSectionCompositeInLLCombination;

            // Restores the switch as it was on entry, undoing both the code-based and the
            // already-logged disabling.
            ReferencesStorage.Enabled = oldEnabled;

            // A record is added only if the list holds no equal one under DesignLoadDetails
            // equality, so repeated calculations for a load do not add copies.
            if (!mServiceLoadDetails.Contains(TopSet))
            {
                mServiceLoadDetails.Add(TopSet);
            }

            if (!mServiceLoadDetails.Contains(BottomSet))
            {
                mServiceLoadDetails.Add(BottomSet);
            }

            // For these codes the saved entry state is applied again. isReporting equals
            // oldEnabled, so the switch ends as it began.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = isReporting;
            }
        }

        /// <summary>
        /// Returns the cached top-flange forces for negative flexure and calls
        /// CalculateServiceLoad(false) when needed. It shares the last-ID field with the positive
        /// getters.
        /// </summary>
        public DesignForces TopServiceForcesNegFlexure
        {
            get
            {
                if (!m_TopServiceForcesNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(false);
                    m_LastServiceID = m_loads.ID;

                    // Uses the negative logged set, so one load ID can be reported once for each
                    // flexure sign on the left side.
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }

                return m_TopServiceForcesNegFlexure.Value;
            }

            set => m_TopServiceForcesNegFlexure = value;
        }

        public DesignForces BottomServiceForcesNegFlexure
        {
            get
            {
                // Same staleness test as the top negative getter; one calculation fills both
                // negative values.
                if (!m_BottomServiceForcesNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(false);
                    m_LastServiceID = m_loads.ID;

                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }

                return m_BottomServiceForcesNegFlexure.Value;
            }

            set => m_BottomServiceForcesNegFlexure = value;
        }

        /// <summary>
        /// Gives the longitudinal distance from the bolt group center to the outermost bolt line.
        /// Top locations on either side use the top bolts; all other locations use the bottom
        /// bolts.
        /// </summary>
        double LongitudinalDistToExtreemBoltRow(FlangeLocation flangeSpliceLoc)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // The 2.0 forces floating division for the column count. For example, 4 columns at
                // spacing 3 give (3 / 2.0) * 3 = 4.5, and a single column gives 0.
                return (((TopBoltsCols - 1) / 2.0) * TopBolts.LongitudinalSpacing);
            }
            else
            {
                return (((BottomBoltsCols - 1) / 2.0) * BottomBolts.LongitudinalSpacing);
            }
        }

        /// <summary>
        /// Gives the transverse distance from the flange center to the outermost bolt. Bolt rows
        /// are counted across both halves, split by the crossover distance, and the top-or-bottom
        /// selection matches the longitudinal version.
        /// </summary>
        double TransverseDistToExtreemBoltColumn(FlangeLocation flangeSpliceLoc)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // Half the rows lie on each side. For example, 4 rows at spacing 5 with a
                // crossover of 6 give (2 - 1) * 5 + 3 = 8, while 2 rows give only half the
                // crossover, 3.
                return (((TopBoltsRows / 2.0) - 1) * TopBolts.TransverseSpacing) + (TopPlate.TransverseCrossoverDistance / 2.0);
            }
            else
            {
                return (((BottomBoltsRows / 2.0) - 1) * BottomBolts.TransverseSpacing) + (BottomPlate.TransverseCrossoverDistance / 2.0);
            }
        }

    }
}
