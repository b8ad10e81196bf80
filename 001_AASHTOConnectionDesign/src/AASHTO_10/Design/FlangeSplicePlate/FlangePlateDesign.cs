/*
 * Computes fatigue design forces for a flange splice from the current load's live-load moments.
 * Positive and negative factored moments become flange mid-thickness stresses, using composite or
 * non-composite properties of the left beam. Their absolute difference becomes a flange force,
 * which is split between the outer and inner plates, and the lateral bending range becomes a
 * moment. Results are cached in properties keyed on the load ID: the fatigue caches share
 * m_LastFatigueID, and the design-force caches share m_LastDesignID. Report logging through
 * ReferencesStorage is switched off for load IDs already logged, and the previous setting is put
 * back afterwards.
 */
using System;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Called by the TopFatigueForces and BottomFatigueForces getters. It works in a fixed
        /// order: vertical stress range, flange force, plate split, then lateral moment range. It
        /// stores the result through the property setter, so the getter is not re-entered. The
        /// getter then records the load ID it was computed for.
        /// </summary>
        public void CalculateFatigueLoad(bool isTopFlangeLocation)
        {
            // Collects the intermediate values for this load and flange side so they can be
            // reported; the finished record is appended to the mFatigueLoadDetails list at the end
            // of the method.
            FatigueLoadDetails mFatigueLoadDetails = new FatigueLoadDetails();
            mFatigueLoadDetails.LoadID = m_loads.ID;
            mFatigueLoadDetails.Description = m_loads.Description;
            mFatigueLoadDetails.Top = isTopFlangeLocation;

            // Saved so the suppression below only lasts for this calculation; it is restored just
            // before the details record is stored.
            bool logStatus = ReferencesStorage.Enabled;

            // Top uses the positive set and bottom the negative set, matching what the fatigue
            // getters add. The design-force getters also add to the positive set, so a load
            // already logged there suppresses top fatigue logging as well.
            if (isTopFlangeLocation && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            if (!isTopFlangeLocation && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            //Live load
            var isLeftComp = IsSectionCompositeInLLCombination(LeftBeam, true);
            // Factored moment = Eta × MaxFactorLL × MomentLLPos; for example, 1.0 × 1.75 × 100
            // gives 175 in the moment unit.
            var leftMUnsupp = m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLPos;
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Factored positive LL moment = {m_loads.Eta()} * {m_loads.MaxFactorLL()} * {m_loads.MomentLLPos.FromDataType(DataType.Moment).ToSmartString()} =" +
                    $" {@"~*B~"}{leftMUnsupp.FromDataType(DataType.Moment).ToSmartString()}{@"~*B~"}");
                ReferencesStorage.AddEquation($"Beam section is {(isLeftComp ? "composite" : "non-composite")} under positive live load condition.");
                ReferencesStorage.AddEquation($"Vertical stress at {(isTopFlangeLocation ? "Top" : "bottom")} flange mid thickness under positive live load condition:\n");
            }

            double positiveleftFlangeMidStress;
            double negativeleftFlangeMidStress;
            bool isCompositeInNegLLComb;
            double negativeleftMUnsupp;
            
            // The two branches differ only in the second argument passed to
            // CalculateCompositeSectionProperties. That call must run before the CompositeSxx
            // mid-thickness moduli are read, because IsSectionCompositeInLLCombination has just
            // left the member computed with false.
            if (isLeftComp)
            {
                LeftBeam.CalculateCompositeSectionProperties(1, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation($"LL Positive:");
                }
                // Stress comes from BendingStressAtFlangeMidThickness with the factored moment and
                // the mid-thickness section modulus of the chosen flange. Only the left beam is
                // used for both the top and bottom cases.
                positiveleftFlangeMidStress = isTopFlangeLocation ?m_designCode.BendingStressAtFlangeMidThickness(leftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessTop, FlangeLocation.LeftTopFlange):
                     m_designCode.BendingStressAtFlangeMidThickness(leftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessBottom, FlangeLocation.LeftBottomFlange);
            }
            else
            {
                LeftBeam.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation($"LL Positive:");
                }
                positiveleftFlangeMidStress = isTopFlangeLocation ? m_designCode.BendingStressAtFlangeMidThickness(leftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessTop, FlangeLocation.LeftTopFlange):
                    m_designCode.BendingStressAtFlangeMidThickness(leftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessBottom, FlangeLocation.LeftBottomFlange);
            }
            // Kept so the positive and negative stresses that form the range appear individually
            // in the report details.
            mFatigueLoadDetails.fcfPos = positiveleftFlangeMidStress;

            //Now doing for negative moment for getting absolute force
            isCompositeInNegLLComb = IsSectionCompositeInLLCombination(LeftBeam, false);
            // The negative case is judged composite on its own, because slab-top stress can change
            // sign between the two cases.
            negativeleftMUnsupp = m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLNeg;
            
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Factored negative LL moment = {m_loads.Eta()} * {m_loads.MaxFactorLL()} * {m_loads.MomentLLNeg.FromDataType(DataType.Moment).ToSmartString()} =" +
                    $" {@"~*B~"}{negativeleftMUnsupp.FromDataType(DataType.Moment).ToSmartString()}{@"~*B~"}");
                ReferencesStorage.AddEquation($"Beam section is {(isCompositeInNegLLComb ? "composite" : "non-composite")} under negative live load condition.");
                ReferencesStorage.AddEquation($"Vertical stress at {(isTopFlangeLocation ? "Top" : "bottom")} flange mid thickness under negative live load condition:\n");
            }

            // Same pattern as the positive case, but driven by the separately judged negative-case
            // composite flag; properties are recomputed so the moduli match that flag.
            if(isCompositeInNegLLComb)
            {
                LeftBeam.CalculateCompositeSectionProperties(1, false);
                if(ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation($"LL Negative:");
                }
                negativeleftFlangeMidStress = isTopFlangeLocation ? m_designCode.BendingStressAtFlangeMidThickness(negativeleftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessTop, FlangeLocation.LeftTopFlange):
                    m_designCode.BendingStressAtFlangeMidThickness(negativeleftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessBottom, FlangeLocation.LeftBottomFlange);
            } 
            else
            {
                LeftBeam.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation($"LL Negative:");
                }
                negativeleftFlangeMidStress = isTopFlangeLocation ? m_designCode.BendingStressAtFlangeMidThickness(negativeleftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessTop, FlangeLocation.LeftTopFlange):
                     m_designCode.BendingStressAtFlangeMidThickness(negativeleftMUnsupp, LeftBeam.CompositeSxxMidFlangeThicknessBottom, FlangeLocation.LeftBottomFlange);
            }
            mFatigueLoadDetails.fcfNeg = negativeleftFlangeMidStress;

            // Stress range is the absolute difference, so sign order doesn't matter; for example,
            // +5 and −3 give 8, and −3 and +5 also give 8.
            var deltaFcf = Math.Abs(positiveleftFlangeMidStress - negativeleftFlangeMidStress);

            if(ReferencesStorage.Enabled)
            {
                // For display the stresses are read as kip per square inch, so the stress values
                // are taken to be in that unit.
                var posStress = Quantity.FromF_PER_L2(positiveleftFlangeMidStress, ForceUnit.Kip, LengthUnit.Inch);
                var negStress = Quantity.FromF_PER_L2(negativeleftFlangeMidStress, ForceUnit.Kip, LengthUnit.Inch);
                var deltaFStress = Quantity.FromF_PER_L2(deltaFcf, ForceUnit.Kip, LengthUnit.Inch);

                ReferencesStorage.AddEquation($"");
                ReferencesStorage.AddEquation($"{(isTopFlangeLocation ? "Top" : "Bottom") } flange factored vertical bending stress range = Abs({posStress.ToSmartString()} " +
                    $"- {negStress.ToSmartString()}) = {@"~*B~"}{deltaFStress.ToSmartString()}{@"~*B~"}");
                ReferencesStorage.AddEquation($"");
            }

            // A fresh DesignForces is built each call. The horizontal force is filled here, the
            // plate shares next, and Moment after the lateral step.
            DesignForces forces = new DesignForces();
            if(ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Range of Force on {(isTopFlangeLocation ? "Top" : "Bottom")} Flange:");
            }
            if (isTopFlangeLocation)
            {
                // FlangeDesignForce turns the stress range into a force using the left flange's
                // area on the matching side; the right beam is not consulted.
                forces.HorizontalForce = m_designCode.FlangeDesignForce(deltaFcf, AreaOfFlange((int)FlangeLocation.LeftTopFlange, false)); 

            }
            else
            {
                forces.HorizontalForce = m_designCode.FlangeDesignForce(deltaFcf, AreaOfFlange((int)FlangeLocation.LeftBottomFlange, false));
            }
            mFatigueLoadDetails.DeltaPcf = forces.HorizontalForce;
            if (isTopFlangeLocation)
            {
                // The flange force is divided between the outer and inner splice plates by
                // OuterPlateForce and InnerPlateForce for the same flange location. Both use the
                // already computed flange force, so this must follow the FlangeDesignForce call.
                forces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftTopFlange, forces.HorizontalForce);
                forces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftTopFlange, forces.HorizontalForce);

                if (ReferencesStorage.Enabled)
                {
                    var qhopPlate = forces.HorizontalForceOuterPlate.FromDataType(DataType.DistributedLoad);
                    ReferencesStorage.AddEquation($"Horizontal Force on outer plate = {@"~*B~"}{qhopPlate.ToSmartString()}{@"~*B~"}");
                    var qhipPlate = forces.HorizontalForceInnerPlate.FromDataType(DataType.DistributedLoad);
                    ReferencesStorage.AddEquation($"Horizontal Force on Inner plate = {@"~*B~"}{qhipPlate.ToSmartString()}{@"~*B~"}");
                }
            }
            else
            {
                forces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftBottomFlange, forces.HorizontalForce);
                forces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftBottomFlange, forces.HorizontalForce);

                if (ReferencesStorage.Enabled)
                {
                    var qhopPlate = forces.HorizontalForceOuterPlate.FromDataType(DataType.DistributedLoad);
                    ReferencesStorage.AddEquation($"Horizontal Force on outer plate = {@"~*B~"}{qhopPlate.ToSmartString()}{@"~*B~"}");
                    var qhipPlate = forces.HorizontalForceInnerPlate.FromDataType(DataType.DistributedLoad);
                    ReferencesStorage.AddEquation($"Horizontal Force on Inner plate = {@"~*B~"}{qhipPlate.ToSmartString()}{@"~*B~"}");
                }
            }
            // The plate shares are recorded after both branches so the details hold them for
            // either flange side.
            mFatigueLoadDetails.DeltaPcfInner = forces.HorizontalForceInnerPlate;
            mFatigueLoadDetails.DeltaPcfOuter = forces.HorizontalForceOuterPlate;
            //---------------------------------------------------------------------------------------------------
            //Lateral Force Calculations!
            //---------------------------------------------------------------------------------------------------
            isLeftComp = IsSectionCompositeInLLCombination(LeftBeam, true);
            // For the top flange, the computed composite flag is passed in. For the bottom flange,
            // false is passed whatever the flag, in both the positive and negative calls.
            var PositiveMLateral = isTopFlangeLocation
                ? FactoredLateralBendingTopUnderPosFlexure(isLeftComp,true)
                : FactoredLateralBendingBottomUnderPosFlexure(false,true);
            mFatigueLoadDetails.MLateralPos = PositiveMLateral;

            isLeftComp = IsSectionCompositeInLLCombination(LeftBeam, false);
            var NegativeMLateral = isTopFlangeLocation
                ? FactoredLateralBendingTopUnderNegFlexure(isLeftComp,true)
                : FactoredLateralBendingBottomUnderNegFlexure(false, true);
            mFatigueLoadDetails.MLateralNeg = NegativeMLateral;

            // Lateral moment range is the absolute difference of the two lateral moments; for
            // example, 12 and −4 give 16.
            var deltaMLAT = Math.Abs(PositiveMLateral - NegativeMLateral);
            mFatigueLoadDetails.DeltaMLAT = deltaMLAT;
            if (ReferencesStorage.Enabled)
            {
                var qPosLateralM = PositiveMLateral.FromDataType(DataType.Moment);
                var qNegLateralM = NegativeMLateral.FromDataType(DataType.Moment);
                var qDeltaMLATM = deltaMLAT.FromDataType(DataType.Moment);
                
                ReferencesStorage.AddEquation($"");
                ReferencesStorage.AddEquation($"{(isTopFlangeLocation ? "Top" : "Bottom")} flange factored lateral moment" +
                    $" range = Abs({qPosLateralM.ToSmartString()} - {qNegLateralM.ToSmartString()})" +
                    $" = {@"~*B~"}{qDeltaMLATM.ToSmartString()}{@"~*B~"}");
                ReferencesStorage.AddEquation($"");
            }
            // The lateral range goes into Moment, alongside the horizontal forces already set, so
            // the returned DesignForces carries both effects.
            forces.Moment = deltaMLAT;

            // Assigning through the setter only stores the backing field. Cache invalidation and
            // ID tracking are handled by the getter that called this method.
            if (isTopFlangeLocation)
            {
                TopFatigueForces = forces;
            }
            else
            {
                BottomFatigueForces = forces;
            }

            // Restores the logging state saved at the start, undoing any suppression applied for
            // an already-logged load ID.
            ReferencesStorage.Enabled = logStatus;

            // The record is appended only when the list's Contains does not already report it.
            // This stops repeated calculations for the same load and side from adding the same
            // entry twice, as far as that comparison detects it.
            if (!this.mFatigueLoadDetails.Contains(mFatigueLoadDetails))
            {
                this.mFatigueLoadDetails.Add(mFatigueLoadDetails);
            }
        }

        /// <summary>
        /// Lazy cache keyed on the load ID. The top and bottom fatigue caches share
        /// m_LastFatigueID, so reading one side after a load change resets the ID. That read also
        /// clears the other side's cache, so the other side is recalculated on its next read.
        /// </summary>
        public DesignForces TopFatigueForces
        {
            get
            {
                // Recalculates when nothing is cached or the current load differs from the last
                // fatigue load. Otherwise the cached value is returned without any logging.
                if (m_TopFatigueForces is null || m_loads.ID != m_LastFatigueID)
                {
                    CalculateFatigueLoad(true);
                    if (m_loads.ID != m_LastFatigueID)
                        m_BottomFatigueForces = null;
                    m_LastFatigueID = m_loads.ID;
                    // The ID is added only while logging is on, so the report text is written once
                    // per load. Later recalculations for that load run with logging suppressed.
                    if(ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_TopFatigueForces;
            }
            set
            {
                m_TopFatigueForces = value;
            }
        }

        /// <summary>
        /// Mirror of TopFatigueForces for the bottom flange. It shares m_LastFatigueID, clears the
        /// top cache on a load change, and marks the load in the negative logged set.
        /// </summary>
        public DesignForces BottomFatigueForces
        {
            get
            {
                if (m_BottomFatigueForces is null || m_loads.ID != m_LastFatigueID)
                {
                    CalculateFatigueLoad(false);
                    if (m_loads.ID != m_LastFatigueID)
                        m_TopFatigueForces = null;
                    m_LastFatigueID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_BottomFatigueForces;
            }
            set
            {
                m_BottomFatigueForces = value;
            }
        }

        /// <summary>
        /// The design forces share m_LastDesignID with the LRFD8 strength and service caches, so a
        /// calculation for a new load drops all of them and each getter calculates its own again.
        /// </summary>
        private void ClearDesignForcesOfOtherLoad()
        {
            // Nothing is dropped while the load is unchanged. The fields are only nulled when the
            // current load differs from the one they were computed for.
            if (m_loads.ID == m_LastDesignID)
                return;
            m_TopDesignForcesPosFlexure = m_BottomDesignForcesPosFlexure = null;
            m_TopDesignForcesNegFlexure = m_BottomDesignForcesNegFlexure = null;
            m_StrengthDesignForcesLRFD8 = m_ServiceDesignForcesLRFD8 = null;
        }

        public DesignForces TopDesignForcesPosFlexure
        {
            get
            {
                // Recomputes on an empty cache or a changed load. Setting m_LastDesignID
                // afterwards marks the load as current for every getter that shares that ID.
                if (m_TopDesignForcesPosFlexure is null || m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(true);
                    m_LastDesignID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_TopDesignForcesPosFlexure;
            }
            set
            {
                m_TopDesignForcesPosFlexure = value;
            }
        }

        public DesignForces BottomDesignForcesPosFlexure
        {
            get
            {
                // Calls CalculateDesignLoad with true, the same argument the top getter uses, and
                // then returns the bottom backing field.
                if (m_BottomDesignForcesPosFlexure is null || m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(true);
                    m_LastDesignID = m_loads.ID;
                    if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return (DesignForces)m_BottomDesignForcesPosFlexure;
            }
            set
            {
                m_BottomDesignForcesPosFlexure = value;
            }
        }

        public DesignForcesLRFD8 StrengthDesignForcesLRFD8
        {
            get
            {
                // LRFD8 forces are produced only for design codes at or after
                // AASHTO_10_LRFD_2017_8. Older codes get a new empty DesignForcesLRFD8 on each
                // read, which is never cached.
                if(m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    if (m_StrengthDesignForcesLRFD8 is null || m_loads.ID != m_LastDesignID)
                    {
                        // Logging is always switched off during this calculation and then
                        // restored, so these getters write no report text themselves. They can
                        // still mark the load in the positive logged set, which suppresses later
                        // top-flange logging for it.
                        var loggingStatus = ReferencesStorage.Enabled;
                        ReferencesStorage.Enabled = false;
                        CalculateStrengthLoad_LRFD_8();
                        ReferencesStorage.Enabled = loggingStatus;
                        m_LastDesignID = m_loads.ID;
                        if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        {
                            LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                        }
                    }
                    return (DesignForcesLRFD8)m_StrengthDesignForcesLRFD8;
                }

                return new DesignForcesLRFD8();
            }
            set
            {
                m_StrengthDesignForcesLRFD8 = value;
            }
        }

        public DesignForcesLRFD8 ServiceDesignForcesLRFD8
        {
            get
            {
                if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // Same caching and logging rules as the strength getter, with the service
                    // calculation and its own backing field.
                    if (m_ServiceDesignForcesLRFD8 is null || m_loads.ID != m_LastDesignID)
                    {
                        var loggingStatus = ReferencesStorage.Enabled;
                        ReferencesStorage.Enabled = false;
                        CalculateServiceLoad_LRFD_8();
                        ReferencesStorage.Enabled = loggingStatus;
                        m_LastDesignID = m_loads.ID;
                        if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        {
                            LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                        }
                    }
                    return (DesignForcesLRFD8)m_ServiceDesignForcesLRFD8;
                }

                return new DesignForcesLRFD8();
            }

            set
            {
                m_ServiceDesignForcesLRFD8 = value;
            }
        }

        /// <summary>
        /// A section counts as composite only when three conditions hold: the member is defined as
        /// composite, the load is of composite type, and the summed slab-top stress is zero or
        /// less. That sum is DC2, DW and the chosen live-load moment, each divided by
        /// CompositeSxxSlabTop. For example, 100, 20 and −300 over a modulus of 1000 sum to −0.18,
        /// giving composite. Computing the properties here leaves the member in the false state, so
        /// callers recompute before reading other moduli.
        /// </summary>
        private bool IsSectionCompositeInLLCombination(MemberDesignInfo member, bool isPositive)
        {
            var isCompositeTypewise = member.Parameters.IsCompositeSection && m_loads.Composite == CompositeLoadType.Composite;
            var fDCandDW = 0.0;
            member.CalculateCompositeSectionProperties(1, false);
            fDCandDW = fDCandDW + m_loads.MomentDC2 / member.CompositeSxxSlabTop;
            fDCandDW = fDCandDW + m_loads.MomentDW / member.CompositeSxxSlabTop;
            if (isPositive)
            {
                fDCandDW = fDCandDW + m_loads.MomentLLPos / member.CompositeSxxSlabTop;
            }
            else
            {
                fDCandDW = fDCandDW + m_loads.MomentLLNeg / member.CompositeSxxSlabTop;
            }

            return isCompositeTypewise && fDCandDW <= 0;
        }
    }
}
