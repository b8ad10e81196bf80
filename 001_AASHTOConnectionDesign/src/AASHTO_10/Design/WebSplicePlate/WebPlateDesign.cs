/*
 * Checks an AASHTO bolted web splice plate by pairing a capacity getter with a demand getter and
 * passing both to the connection designer's ReportCapacity, along with a check number and the
 * splice location. Most checks come as a positive- and negative-flexure pair that share the
 * capacity and differ only in demand, while the LRFD8 checks compare against the LRFD8 strength or
 * service forces. Design forces are cached per load in nullable fields tied to m_LastDesignID. The
 * getters log each calculated load ID, and CalculateFatigueLoad reads those logs to decide whether
 * to write reference equations. CalculateFatigueLoad derives the live-load stress range at the top
 * or bottom edge of the plate and collects a detail record for the report.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Collections.Generic;
using System.Linq;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using AASHTOConnectionDesign.Loads;


namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign : IDesignReport
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAASHTO m_designCode;
        private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;

        public BoltGroupDesignInfo m_bolts;
        private WebPlateDesignInfo m_webPlate;
        private readonly MemberDesignInfo m_member;
        private readonly MemberDesignInfo m_memberOpposite;

        /// <summary>
        /// Passed as the last argument to every ReportCapacity call here, while
        /// CalculateFatigueLoad tests the Location property instead.
        /// </summary>
        private readonly Int32 m_location;

        /// <summary>
        /// Cached design forces for each flexure sign, where null means the value has not been
        /// calculated for the load in m_LastDesignID; ClearDesignForcesOfOtherLoad resets these
        /// six.
        /// </summary>
        private Double? m_DesignMomentPosFlexure;
        private Double? m_DesignHorizontalForcePosFlexure;
        private Double? m_DesignShearForcePosFlexure;
        private Double? m_DesignMomentNegFlexure;
        private Double? m_DesignHorizontalForceNegFlexure;
        private Double? m_DesignShearForceNegFlexure;
        /// <summary>
        /// Service forces are cached the same way, but ClearDesignForcesOfOtherLoad leaves them as
        /// they are.
        /// </summary>
        private Double? m_ServiceMomentPosFlexure;
        private Double? m_ServiceHorizontalForcePosFlexure;
        private Double? m_ServiceShearForcePosFlexure;
        private Double? m_ServiceMomentNegFlexure;
        private Double? m_ServiceHorizontalForceNegFlexure;
        private Double? m_ServiceShearForceNegFlexure;

        /// <summary>
        /// Cached LRFD8 strength and service results, set back to null together with the design
        /// forces when a different load is calculated.
        /// </summary>
        private StrengthDesignForcesLRFD8? m_R_STR_I_LRFD_8;
        private Double? m_R_SER_II_LRFD_8;

        private List<Int32> PermLoadIdsAlreadyLoggedPos = new List<Int32>();
        private List<Int32> PermLoadIdsAlreadyLoggedNeg = new List<Int32>();
        /// <summary>
        /// Holds load IDs whose positive design forces the getters have calculated. At Location 1,
        /// CalculateFatigueLoad turns off reference output for a top-side call when the current
        /// load is in this list. The negative list plays the same part for the bottom side.
        /// </summary>
        private List<Int32> LoadIdsAlreadyLoggedPos = new List<Int32>();
        private List<Int32> LoadIdsAlreadyLoggedNeg = new List<Int32>();
        private List<DesignLoadDetails> mDesignLoadDetails = new List<DesignLoadDetails>();
        private List<DesignLoadDetails> mServiceLoadDetails = new List<DesignLoadDetails>();
        /// <summary>
        /// Filled by CalculateFatigueLoad, which skips a record already present as judged by the
        /// type's equality.
        /// </summary>
        private List<FatigueLoadDetails> mFatigueLoadDetails = new List<FatigueLoadDetails>();
        private List<StrengthLoadDetailsLRFD8> mStrengthLoadDetailsLRFD8 = new List<StrengthLoadDetailsLRFD8>();
        private List<ServiceLoadDetailsLRFD8> mServiceLoadDetailsLRFD8 = new List<ServiceLoadDetailsLRFD8>();

        /// <summary>
        /// Each Report method hands the designer a capacity delegate, a demand delegate, a check
        /// number and m_location. This one compares total bolt bearing resistance with the LRFD8
        /// strength force.
        /// </summary>
        protected RCapacity ReportTotalBoltBearingResistanceLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalBoltBearingResistanceLRFD8, GetRSTRILRFD8, 119, m_location);
        }

        /// <summary>
        /// Positive and negative versions of a check share the capacity getter and differ in demand
        /// and in the check number, which is 12 higher for the negative one (1 and 13 here, up to
        /// 11 and 23 for vertical bearing).
        /// </summary>
        protected RCapacity ReportBoltBearingOnWebResultantPositiveFlexure()
        {
            return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityResultant, GetBoltMaximumResultantBeringForceOnWebPlatePositiveFlexure, 1, m_location); //posi flexure
        }
        protected RCapacity ReportBoltBearingOnWebResultantNegativeFlexure()
        {
                return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityResultant, GetBoltMaximumResultantBeringForceOnWebPlateNegativeFlexure, 13, m_location); //negative flexure
        }   

        protected RCapacity ReportBoltBearingOnWebHorizontalPositiveFlexure()
        {
            return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityHorizontal, GetBoltHorizontalForcePositiveFlexure, 2, m_location); //posi flexure
        }

        protected RCapacity ReportBoltBearingOnWebHorizontalNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityHorizontal, GetBoltHorizontalForceNegativeFlexure, 14, m_location); //negative flexure
        }

        protected RCapacity ReportBoltBearingOnWebVerticalPositiveFlexure()
        {
            return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityVertical, GetBoltVerticalForcePositiveFlexure, 11, m_location); //posi flexure
        }

        protected RCapacity ReportBoltBearingOnWebVerticalNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityVertical, GetBoltVerticalForceNegativeFlexure, 23, m_location); //negative flexure
        }

        /// <summary>
        /// Bearing on the splice plate uses the resultant bolt shear on the splice for each sign,
        /// whereas the web bearing checks above split the demand into resultant, horizontal and
        /// vertical parts.
        /// </summary>
        protected RCapacity ReportBoltBearingOnSplicePlatePositiveFlexure()
        {
            return m_designer.ReportCapacity(GetBoltBearingOnSplicePlateCapacity, GetBoltMaximumResultantShearOnSplicePositiveFlexure, 3, m_location); //posi flexure
        }

        protected RCapacity ReportBoltBearingOnSplicePlateNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetBoltBearingOnSplicePlateCapacity, GetBoltMaximumResultantShearOnSpliceNegativeFlexure, 15, m_location); //negative flexure
        }

        /// <summary>
        /// Block shear, shear yielding and shear rupture take GetMaxDesignShear of the matching
        /// flexure sign as demand. Their LRFD8 variants use GetVrLRFD8, as does the LRFD8 flexural
        /// yielding check.
        /// </summary>
        protected RCapacity ReportBlockShearLimitStateOfSplicePlatePositiveFlexure()
        {
            return m_designer.ReportCapacity(GetBlockShearCapacityOfWebSpliceCapacity, GetMaxDesignShearPositiveFlexure, 4, m_location); //posi flexure
        }

        protected RCapacity ReportBlockShearLimitStateOfSplicePlateNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetBlockShearCapacityOfWebSpliceCapacity, GetMaxDesignShearNegativeFlexure, 16, m_location); //negative flexure
        }

        protected RCapacity ReportBlockShearLimitStateOfSplicePlateLRFD8()
        {
            return m_designer.ReportCapacity(GetBlockShearCapacityOfWebSpliceCapacity, GetVrLRFD8, 122, m_location);
        }

        /// <summary>
        /// Flexural yielding of the plate has its own demand getter for each flexure sign, based on
        /// the gross section.
        /// </summary>
        protected RCapacity ReportFlexuralYieldingofSplicePlatePositiveFlexure()
        {
        
            return m_designer.ReportCapacity(GetFlexuralYieldingofSplicePlateCapacity, GetFlexuralYieldingOnGrossSectionOfSplicePlatePositiveFlexure, 5, m_location); //posi flexure
        }

        protected RCapacity ReportFlexuralYieldingofSplicePlateNegativeFlexure()
        {
          
            return m_designer.ReportCapacity(GetFlexuralYieldingofSplicePlateCapacity, GetFlexuralYieldingOnGrossSectionOfSplicePlateNegativeFlexure, 17, m_location); //negative flexure
        }

        protected RCapacity ReportFlexuralYieldingofSplicePlateLRFD8()
        {
            return m_designer.ReportCapacity(GetFlexuralYieldingofSplicePlateCapacity, GetVrLRFD8, 121, m_location);
        }

        protected RCapacity ReportFactoredShearYieldingOnGrossAreaOfSplicePlatePositiveFlexure()
        {
            return m_designer.ReportCapacity(GetFactoredShearYieldingCapacity, GetMaxDesignShearPositiveFlexure, 6, m_location); //posi flexure
        }

        protected RCapacity ReportFactoredShearYieldingOnGrossAreaOfSplicePlateNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetFactoredShearYieldingCapacity, GetMaxDesignShearNegativeFlexure, 18, m_location); //negative flexure
        }

        protected RCapacity ReportFactoredShearYieldingOnGrossAreaOfSplicePlateLRFD8()
        {
            return m_designer.ReportCapacity(GetFactoredShearYieldingCapacity, GetVrLRFD8, 120, m_location);
        }

        protected RCapacity ReportFactoredShearRuptureOnNetAreaOfSplicePlatePositiveFlexure()
        {
            return m_designer.ReportCapacity(GetFactoredShearRuptureCapacity, GetMaxDesignShearPositiveFlexure, 7, m_location); //posi flexure
        }

        protected RCapacity ReportFactoredShearRuptureOnNetAreaOfSplicePlateNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetFactoredShearRuptureCapacity, GetMaxDesignShearNegativeFlexure, 19, m_location); //negative flexure
        }

        protected RCapacity ReportFactoredShearRuptureOnNetAreaOfSplicePlateLRFD8()
        {
            return m_designer.ReportCapacity(GetFactoredShearRuptureCapacity, GetVrLRFD8, 123, m_location);
        }

        /// <summary>
        /// Slip checks per-bolt slip capacity against the bolt service resultant of each sign. The
        /// LRFD8 form instead compares the whole group's slip capacity with the LRFD8 service
        /// force.
        /// </summary>
        protected RCapacity ReportSlipResistanceOfBoltPositiveFlexure()
        {
            return m_designer.ReportCapacity(GetBoltSlipCapacity, GetBoltMaximumResultantShearServicePositiveFlexure, 8, m_location); //posi flexure
        }
        protected RCapacity ReportSlipResistanceOfBoltNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetBoltSlipCapacity, GetBoltMaximumResultantShearServiceNegativeFlexure, 20, m_location); //negative flexure
        }

        protected RCapacity ReportSlipResistanceOfBoltLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalBoltsSlipCapacity, GetRSerIILRFD8, 118, m_location);
        }
        /// <summary>
        /// LRFD8 bolt shear reuses the per-bolt shear capacity of the flexure checks, with the
        /// LRFD8 strength force as demand.
        /// </summary>
        protected RCapacity ReportShearResistanceOfBoltLRFD8()
        {
            return m_designer.ReportCapacity(GetShearCapacityOfBolt, GetRSTRILRFD8, 159, m_location);
        }

        /// <summary>
        /// The plate's local yielding capacity is compared with the service shear of each sign.
        /// </summary>
        protected RCapacity ReportPermanentDeflectionOfSplicePlatePositiveFlexure()
        {
            return m_designer.ReportCapacity(GetLocalYieldingLimitOfPlateCapacity, GetShearServicePositiveFlexure, 9, m_location); //posi flexure
        }

        protected RCapacity ReportPermanentDeflectionOfSplicePlateNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetLocalYieldingLimitOfPlateCapacity, GetShearServiceNegativeFlexure, 21, m_location); //negative flexure
        }

        protected RCapacity ReportShearResistanceOfBoltsPositiveFlexure()
        {
            return m_designer.ReportCapacity(GetShearCapacityOfBolt, GetBoltMaximumResultantShearOnWebPositiveFlexure, 10, m_location); //posi flexure
        }

        protected RCapacity ReportShearResistanceOfBoltsNegativeFlexure()
        {
            return m_designer.ReportCapacity(GetShearCapacityOfBolt, GetBoltMaximumResultantShearOnWebNegativeFlexure, 22, m_location); //negative flexure
        }

        /// <summary>
        /// Both fatigue checks share the allowed stress range as capacity and differ only in
        /// whether the demand is the range at the top or bottom side.
        /// </summary>
        protected RCapacity ReportFatigueResistanceOfTopSide()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetFatigueStressRangeAtTopSide, 108, m_location);
        }

        protected RCapacity ReportFatigueResistanceOfBottomSide()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetFatigueStressRangeAtBottomSide, 109, m_location);
        }

        /// <summary>
        /// Returns the depth to the top edge of the splice plate, starting from flange thickness
        /// tf. With tf = 1, DistanceTopGirder = 3, ClearDepth = 40 and plate height 30: TopLocated
        /// gives 4, BottomLocated gives 1 and CenterLocated gives 1 + 40 - 3 - 30 = 8. Any other
        /// position falls back to the TopLocated value.
        /// </summary>
        private Double DistanceToTopOfWebSpliceMeasuredFromTOS()
        {
            if (m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated)
            {
                return LeftBeam.tf + LeftBeam.DistanceTopGirder;
            }

            if (m_webPlate.ConnectionPosition == ConnectionPosition.BottomLocated)
            {
                return LeftBeam.tf;
            }

            if (m_webPlate.ConnectionPosition == ConnectionPosition.CenterLocated)
            {
                return LeftBeam.tf + LeftBeam.ClearDepth - LeftBeam.DistanceTopGirder - this.SplicePlateHeight();
            }

                return LeftBeam.tf + LeftBeam.DistanceTopGirder;
        }

        /// <summary>
        /// In every branch the result is the top-edge distance plus SplicePlateHeight. With the
        /// same numbers, TopLocated gives 34, BottomLocated 31, CenterLocated 38 and the fallback
        /// 34.
        /// </summary>
        private Double DistanceToBottomOfWebSpliceMeasuredFromTOS()
        {
            if (m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated)
            {
                return LeftBeam.tf + LeftBeam.DistanceTopGirder + this.SplicePlateHeight();
            }

            if (m_webPlate.ConnectionPosition == ConnectionPosition.BottomLocated)
            {
                return LeftBeam.tf + this.SplicePlateHeight();
            }

            if (m_webPlate.ConnectionPosition == ConnectionPosition.CenterLocated)
            {
                return LeftBeam.tf + LeftBeam.ClearDepth - LeftBeam.DistanceTopGirder;
            }

                return LeftBeam.tf + LeftBeam.DistanceTopGirder + this.SplicePlateHeight();
        }

        /// <summary>
        /// Returns the absolute live-load fatigue stress range at one edge of the web splice for
        /// the current load and records each intermediate in a FatigueLoadDetails. All section
        /// properties come from LeftBeam, even though Left is set from Location.
        /// </summary>
        public Double CalculateFatigueLoad(Boolean isAtTopSide)
        {
            FatigueLoadDetails fld = new FatigueLoadDetails();
            fld.LoadID = m_loads.ID;
            fld.Description = m_loads.Description;
            fld.Left = (Location == 1 ? true : false);
            fld.Top = isAtTopSide;
            // ReferencesStorage.Enabled is shared state, so its value is saved here and put back
            // before returning; turning it off below silences only this call.
            Boolean currentRefs = ReferencesStorage.Enabled;
            // At Location 1, a load ID already in the logged list turns reference output off. The
            // top side checks the positive list and the bottom side checks the negative one.
            if (Location == 1 && isAtTopSide && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            if (Location == 1 && !isAtTopSide && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            //Positive Live Load Combination
            Boolean isSectionCompositeInfLLCom = this.IsSectionCompositeInLLCombination(LeftBeam, true);
            // Factored live-load moment is Eta times MaxFactorLL times the positive LL moment,
            // e.g. 1.0 * 1.75 * 1200 = 2100.
            Double m_MomentFactoredLL = m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLPos;
            fld.VertBendPos = m_MomentFactoredLL;

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(
                    string.Format("Factored positive LL moment = {1} * {2} * {3} = {0}{4}{0}",
                    "~*B~", m_loads.Eta(), m_loads.MaxFactorLL(), m_loads.MomentLLPos.FromDataType(DataType.Moment).ToSmartString(), m_MomentFactoredLL.FromDataType(DataType.Moment).ToSmartString()));
                ReferencesStorage.AddEquation(
                    string.Format("Beam section is {0} under positive live load condition.",
                    isSectionCompositeInfLLCom ? "composite" : "non-composite"));
            }


            Double f_Pos;

            // ===================POSITIVE====================
            #region Positive

            if (isSectionCompositeInfLLCom == true)
            {
                // LeftBeam's section properties are recomputed before CompositeIxx and CompositeCG
                // are read, so this call must come first. The composite branch passes false and
                // the non-composite branch passes true, and that flag is the only difference
                // between the two branches.
                LeftBeam.CalculateCompositeSectionProperties(1, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(
                        string.Format("Stress at the {0} side of the web splice due to LL Positive:",
                        isAtTopSide ? "top" : "bottom"));
                }
                if (isAtTopSide == true)
                {
                    // Section modulus is |CompositeIxx / (CompositeCG - top distance)|, negated
                    // for the top edge and kept positive for the bottom edge. With Ixx = 20000, CG
                    // = 30 and top distance 4 this gives -20000/26 ≈ -769.2. Axial force is passed
                    // as 0, so only bending contributes.
                    f_Pos = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLL, -1.0 * Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - this.DistanceToTopOfWebSpliceMeasuredFromTOS())));
                    fld.NormalStressFromVertBendPos = f_Pos;
                }
                else
                {
                    // The bottom edge uses its distance below CG, so a bottom distance of 34 with
                    // CG 30 gives 20000/4 = 5000.
                    f_Pos = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLL, 1.0 * Math.Abs(LeftBeam.CompositeIxx / (this.DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
                    fld.NormalStressFromVertBendPos = f_Pos;
                }
            }

            else
            {
                LeftBeam.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("Stress at the {0} side of the web splice due to LL Positive:", isAtTopSide ? "top" : "bottom"));
                }
                if (isAtTopSide == true)
                {
                    f_Pos = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLL, -1.0 * Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - this.DistanceToTopOfWebSpliceMeasuredFromTOS())));
                    fld.NormalStressFromVertBendPos = f_Pos;
                }
                else
                {
                    f_Pos = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLL, 1.0 * Math.Abs(LeftBeam.CompositeIxx / (this.DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
                    fld.NormalStressFromVertBendPos = f_Pos;
                }
            }

            #endregion


            // ===================NEGATIVE====================
            #region Negative

            //Negative Live Load Combination
            Boolean isSectionCompositeInLLCom = this.IsSectionCompositeInLLCombination(LeftBeam, false);
            // The negative pass repeats the positive steps with MomentLLNeg and its own composite
            // test. It calls CalculateCompositeSectionProperties again because the positive pass
            // may have left LeftBeam in the other state.
            Double m_MomentFactoredLLNeg = m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLNeg;
            fld.VertBendNeg = m_MomentFactoredLLNeg;

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(
                    string.Format("Factored negative LL moment = {1} * {2} * {3} = {0}{4}{0}",
                    "~*B~", m_loads.Eta(), m_loads.MaxFactorLL(), m_loads.MomentLLNeg.FromDataType(DataType.Moment).ToSmartString(), m_MomentFactoredLLNeg.FromDataType(DataType.Moment).ToSmartString()));
                ReferencesStorage.AddEquation(
                    string.Format("Beam section is {0} under negative live load condition.",
                    isSectionCompositeInLLCom ? "composite" : "non-composite"));
            }

            Double f_Neg;

            if (isSectionCompositeInLLCom == true)
            {
                LeftBeam.CalculateCompositeSectionProperties(1, false);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("Stress at the {0} side of the web splice due to LL Negative:", isAtTopSide ? "top" : "bottom"));
                }
                if (isAtTopSide == true)
                {
                    f_Neg = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLLNeg, -1.0 * Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - this.DistanceToTopOfWebSpliceMeasuredFromTOS())));
                    fld.NormalStressFromVertBendNeg = f_Neg;
                }
                else
                {
                    f_Neg = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLLNeg, 1.0 * Math.Abs(LeftBeam.CompositeIxx / (this.DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
                    fld.NormalStressFromVertBendNeg = f_Neg;
                }
            }

            else
            {
                LeftBeam.CalculateCompositeSectionProperties(1, true);
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(String.Format("Stress at the {0} side of the web splice due to LL Negative:", isAtTopSide ? "top" : "bottom"));
                }
                if (isAtTopSide == true)
                {
                    f_Neg = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLLNeg, -1.0 * Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - this.DistanceToTopOfWebSpliceMeasuredFromTOS())));
                    fld.NormalStressFromVertBendNeg = f_Neg;
                }
                else
                {
                    f_Neg = EqCombinedStress.Calc(0, LeftBeam.Area, m_MomentFactoredLLNeg, 1.0 * Math.Abs(LeftBeam.CompositeIxx / (this.DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
                    fld.NormalStressFromVertBendNeg = f_Neg;
                }
            }

            #endregion


            //Additional Eccentricity
            Double shearPos = this.FactoredShearPosFlexure(true);
            // EqWebSpliceDesignAdditionalMs combines the factored shear of each sign with
            // BoltGroupHorzEcc into an extra moment. That moment is turned into stress through the
            // splice plate's own vertical section modulus, not the girder's.
            Double addlVertBendPos = EqWebSpliceDesignAdditionalMs.Calc(shearPos, BoltGroupHorzEcc());
            fld.ShearPos = shearPos;
            fld.AddlVertBendPos = addlVertBendPos;

            Double shearNeg = this.FactoredShearNegFlexure(true);
            Double addlVertBendNeg = EqWebSpliceDesignAdditionalMs.Calc(shearNeg, BoltGroupHorzEcc());
            fld.ShearNeg = shearNeg;
            fld.AddlVertBendNeg = addlVertBendNeg;

            Double addlStressPos;
            Double addlStressNeg;

            // The reference labels for the eccentricity stresses reuse the LL Positive and LL
            // Negative wording of the girder stresses.
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format("Stress at the {0} side of the web splice due to LL Positive:", isAtTopSide ? "top" : "bottom"));
            }

            if (isAtTopSide == true)
            {
                 // The same isAtTopSide flag selects the plate modulus as it did the girder
                 // stress, so both terms of each total refer to the same edge.
                 addlStressPos = EqCombinedStress.Calc(0, LeftBeam.Area, addlVertBendPos, this.GetSplicePlateVerticalSectionModulusTop());
                 fld.NormalStressFromAddlVertBendPos = addlStressPos;
                 
            }
            else
            {
                addlStressPos = EqCombinedStress.Calc(0, LeftBeam.Area, addlVertBendPos, this.GetSplicePlateVerticalSectionModulusBottom());
                fld.NormalStressFromAddlVertBendPos = addlStressPos;
            }

            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(String.Format("Stress at the {0} side of the web splice due to LL Negative:", isAtTopSide ? "top" : "bottom"));
            }

            if (isAtTopSide == true)
            {
                addlStressNeg = EqCombinedStress.Calc(0, LeftBeam.Area, addlVertBendNeg, this.GetSplicePlateVerticalSectionModulusTop());
                fld.NormalStressFromAddlVertBendNeg = addlStressNeg;
            }
            else
            {
                addlStressNeg = EqCombinedStress.Calc(0, LeftBeam.Area, addlVertBendNeg, this.GetSplicePlateVerticalSectionModulusBottom());
                fld.NormalStressFromAddlVertBendNeg = addlStressNeg;
            }

            // The fatigue range is the absolute difference between the total stress under positive
            // live load and under negative live load. Each total adds the girder bending stress
            // (f_Pos, f_Neg) to the stress from the eccentricity moment (addlStressPos,
            // addlStressNeg). Example: f_Pos = 3, addlStressPos = 0.5, f_Neg = -2, addlStressNeg =
            // -0.4 gives |3.5 - (-2.4)| = 5.9.
            Double total = Math.Abs(f_Pos + addlStressPos - (f_Neg + addlStressNeg));
            fld.NormalStressRange = total;

            if (ReferencesStorage.Enabled)
            {
                // Stresses are wrapped as kip per square inch quantities only to format the
                // reference text; the returned total is not changed.
                Quantity s0 = Quantity.FromF_PER_L2(f_Pos, ForceUnit.Kip, LengthUnit.Inch);
                Quantity s1 = Quantity.FromF_PER_L2(addlStressPos, ForceUnit.Kip, LengthUnit.Inch);
                Quantity b0 = Quantity.FromF_PER_L2(f_Neg, ForceUnit.Kip, LengthUnit.Inch);
                Quantity b1 = Quantity.FromF_PER_L2(addlStressNeg, ForceUnit.Kip, LengthUnit.Inch);
                Quantity f = Quantity.FromF_PER_L2(total, ForceUnit.Kip, LengthUnit.Inch);
                ReferencesStorage.AddEquation("");
                ReferencesStorage.AddEquation(
                    string.Format("Total fatigue load stress range at the {1} of the web splice = Abs[({2}+{3}) - ({4}+{5})] = {0}{6}{0}",
                    "~*B~", isAtTopSide ? "top" : "bottom", s0.ToSmartString(), s1.ToSmartString(), b0.ToSmartString(), b1.ToSmartString(), f.ToSmartString()));
                ReferencesStorage.AddEquation("");
            }

            // The saved flag is restored before the record is stored and the result returned.
            ReferencesStorage.Enabled = currentRefs;
            // Contains relies on FatigueLoadDetails equality, so a record equal to one already
            // stored is not added again.
            if (!mFatigueLoadDetails.Contains(fld))
            {
                mFatigueLoadDetails.Add(fld);
            }
            return total;
        }

        /// <summary>
        /// The design forces of both signs and the LRFD8 strength and service forces share
        /// m_LastDesignID, so a calculation for a new load drops all of them and each getter
        /// calculates its own again.
        /// </summary>
        private void ClearDesignForcesOfOtherLoad()
        {
            // When the load is the one last calculated, the cached values still match and nothing
            // is cleared; m_LastDesignID itself is not changed here.
            if (m_loads.ID == m_LastDesignID)
                return;
            m_DesignMomentPosFlexure = m_DesignHorizontalForcePosFlexure = m_DesignShearForcePosFlexure = null;
            m_DesignMomentNegFlexure = m_DesignHorizontalForceNegFlexure = m_DesignShearForceNegFlexure = null;
            m_R_STR_I_LRFD_8 = null;
            m_R_SER_II_LRFD_8 = null;
        }

        public Double DesignMomentPosFlexure
        {
            get
            {
                // Recalculates when the cache is empty or was filled for another load.
                // CalculateDesignLoad(true) must fill this field, because Value throws
                // InvalidOperationException if it is still null.
                if (!m_DesignMomentPosFlexure.HasValue || m_loads.ID != m_LastDesignID)
                {
                    this.CalculateDesignLoad(true);
                    // Storing the ID after the calculation ties the cached fields to this load.
                    // The ID is then logged once in the positive list that CalculateFatigueLoad
                    // reads.
                    m_LastDesignID = m_loads.ID;
                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return m_DesignMomentPosFlexure.Value;
            }
            set
            {
                // A value set here is returned until the load ID differs from m_LastDesignID; then
                // the getter calculates again and overwrites it.
                m_DesignMomentPosFlexure = value;
            }
        }

        public Double AdditionalMomentDueToEccPosFlexure { get; set; }

        public Double DesignHorizontalForcePosFlexure
        {
            get
            {
                // Follows the same cache and logging rule as DesignMomentPosFlexure, recalculating
                // for an empty cache or a new load ID.
                if (!m_DesignHorizontalForcePosFlexure.HasValue || m_loads.ID != m_LastDesignID)
                {
                    this.CalculateDesignLoad(true);
                    m_LastDesignID = m_loads.ID;
                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                    {
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                    }
                }
                return m_DesignHorizontalForcePosFlexure.Value;
            }
            set
            {
                m_DesignHorizontalForcePosFlexure = value;
            }
        }
    }
}
