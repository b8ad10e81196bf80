using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using static AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate.WebPlateDesign;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign : IDesignReport
    {
        /// <summary>
        /// Adds the factored dead-load shears (DC1, DC2, DW, FSW) to the factored negative
        /// live-load shear; with LLOnly true, only the live-load term is added. A dead component
        /// whose sign matches ShearLLNeg gets Eta times its maximum factor, otherwise its minimum
        /// factor divided by Eta. A product of zero counts as matching, so a zero on either side
        /// takes the maximum factor. Example with Eta 1.0, MinFactorDC1 0.9, ShearLLNeg 20 and
        /// ShearDC1 -10: the product is -200, so the DC1 term is 0.9 * -10 = -9.
        /// </summary>
        private double FactoredShearNegFlexure(bool LLOnly = false)
        {
            // Report text is only built while recording is on; the DC2, DW, FSW and live-load
            // pieces each begin with " + " and are appended in the same order as the terms are
            // summed.
            string strEquationDescription = "";
            string strEquation = "";
            double totalShear = 0;

            if (!LLOnly)
            {
                // Same-sign case: the dead load adds to the live-load effect, so it is amplified
                // with Eta and the maximum factor.
                if ((m_loads.ShearLLNeg * m_loads.ShearDC1) >= 0)
                {
                    totalShear += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.ShearDC1;

                    if (ReferencesStorage.Enabled)
                    {
                        var ShearDC1 = m_loads.ShearDC1.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC1().ToString("F2"), ShearDC1.ToSmartString());

                        strEquationDescription += strEquation;
                    }
                }
                else
                {
                    // Opposite-sign case: the dead load offsets the live-load effect, so it is
                    // reduced, using the minimum factor divided by Eta rather than multiplied.
                    totalShear += (1 / m_loads.Eta()) * m_loads.MinFactorDC1() * m_loads.ShearDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        var ShearDC1 = m_loads.ShearDC1.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC1().ToString("F2"), ShearDC1.ToSmartString());

                        strEquationDescription += strEquation;
                    }
                }

                // DC2, DW and FSW repeat the DC1 sign test independently against ShearLLNeg, so
                // each component can take a different factor within the same total.
                if ((m_loads.ShearLLNeg * m_loads.ShearDC2) >= 0)
                {
                    totalShear += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.ShearDC2;

                    if (ReferencesStorage.Enabled)
                    {
                        var ShearDC2 = m_loads.ShearDC2.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDC2().ToString("F2"), ShearDC2.ToSmartString());

                        strEquationDescription += strEquation;
                    }

                }
                else
                {
                    totalShear += (1 / m_loads.Eta()) * m_loads.MinFactorDC2() * m_loads.ShearDC2;

                    if (ReferencesStorage.Enabled)
                    {
                        var ShearDC2 = m_loads.ShearDC2.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDC2().ToString("F2"), ShearDC2.ToSmartString());

                        strEquationDescription += strEquation;
                    }
                }

                if ((m_loads.ShearLLNeg * m_loads.ShearDW) >= 0)
                {
                    totalShear += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var ShearDW = m_loads.ShearDW.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorDW().ToString("F2"), ShearDW.ToSmartString());

                        strEquationDescription += strEquation;
                    }
                }
                else
                {
                    totalShear += (1 / m_loads.Eta()) * m_loads.MinFactorDW() * m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        var ShearDW = m_loads.ShearDW.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorDW().ToString("F2"), ShearDW.ToSmartString());

                        strEquationDescription += strEquation;
                    }
                }

                if ((m_loads.ShearLLNeg * m_loads.ShearFSW) >= 0)
                {
                    totalShear += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var ShearFSW = m_loads.ShearFSW.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MaxFactorFSW().ToString("F2"), ShearFSW.ToSmartString());

                        strEquationDescription += strEquation;
                    }
                }
                else
                {
                    totalShear += (1 / m_loads.Eta()) * m_loads.MinFactorFSW() * m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        var ShearFSW = m_loads.ShearFSW.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                        strEquation = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"),
                            m_loads.MinFactorFSW().ToString("F2"), ShearFSW.ToSmartString());

                        strEquationDescription += strEquation;
                    }
                }
            }

            // LL
            totalShear += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.ShearLLNeg;
            // The live-load term just added does not depend on LLOnly and always takes Eta with
            // the maximum live-load factor, whatever its sign; its report piece is appended here.
            if (ReferencesStorage.Enabled)
            {
                var ShearLLNeg = m_loads.ShearLLNeg.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                strEquation = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"),
                    m_loads.MaxFactorLL().ToString("F2"), ShearLLNeg.ToSmartString());

                strEquationDescription += strEquation;
            }

            if (ReferencesStorage.Enabled)
            {
                var totalShearToDisplay = totalShear.FromDataType(Bentley.SXPlatform.Core.DataType.None);
                // One report line shows the whole expression followed by the bolded total; nothing
                // is written when recording is off, but the returned total is the same either way.
                ReferencesStorage.AddEquation($"Factored shear under negative LL = {strEquationDescription} = {EquationStyles.BOLD}" + totalShearToDisplay.ToSmartString() + $"{EquationStyles.BOLD}\n", "", PriorityType.Low);
            }

            return totalShear;
        }

        /// <summary>
        /// Cached service moment for positive flexure. The getter recalculates when the backing
        /// field is empty or another load is current. m_LastServiceID is updated only after
        /// CalculateServiceLoad returns, so that method still sees the old marker and can clear the
        /// negative-flexure cache. Adding the ID to LoadIdsAlreadyLoggedPos afterwards makes later
        /// left-side recalculations of the same load run without report recording. The setter only
        /// fills the backing field, which CalculateServiceLoad relies on.
        /// </summary>
        public double ServiceMomentPosFlexure
        {
            get
            {
                if (!m_ServiceMomentPosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(true);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                }
                // After a recalculation the field holds a value, because
                // CalculateServiceLoad(true) assigns it through the setter.
                return m_ServiceMomentPosFlexure.Value;
            }
            set
            {
                m_ServiceMomentPosFlexure = value;
            }
        }

        /// <summary>
        /// Extra service moment from the service shear acting at the bolt group's horizontal
        /// eccentricity; CalculateServiceLoad(true) sets it whenever the positive service shear has
        /// a value.
        /// </summary>
        public double AdditionalSerciceMomentDueToEccPosFlexure { get; set; }

        /// <summary>
        /// Same caching rule as ServiceMomentPosFlexure; a single recalculation fills this value
        /// and the other two positive-flexure values together.
        /// </summary>
        public double ServiceHorizontalForcePosFlexure
        {
            get
            {
                if (!m_ServiceHorizontalForcePosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(true);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                }
                return m_ServiceHorizontalForcePosFlexure.Value;
            }
            set
            {
                m_ServiceHorizontalForcePosFlexure = value;
            }
        }

        /// <summary>
        /// Third positive-flexure cached value; reading it can trigger the same full recalculation
        /// as the other two getters.
        /// </summary>
        public double ServiceShearForcePosFlexure
        {
            get
            {
                if (!m_ServiceShearForcePosFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(true);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                }
                return m_ServiceShearForcePosFlexure.Value;
            }
            set
            {
                m_ServiceShearForcePosFlexure = value;
            }
        }

        /// <summary>
        /// Computes the service moment, horizontal force, shear and eccentricity moment for one
        /// flexure sign at the current load and Location, and stores a summary record. Callers
        /// update m_LastServiceID only after this returns; the invalidation check below depends on
        /// that order.
        /// </summary>
        public void CalculateServiceLoad(bool PositiveFlexure)
        {
            // The last-load marker is shared by both signs, so a new load drops the other sign's
            // cached values and its getters calculate them again.
            if (m_loads.ID != m_LastServiceID)
            {
                if (PositiveFlexure)
                {
                    m_ServiceMomentNegFlexure = null;
                    m_ServiceHorizontalForceNegFlexure = null;
                    m_ServiceShearForceNegFlexure = null;
                }
                else
                {
                    m_ServiceMomentPosFlexure = null;
                    m_ServiceHorizontalForcePosFlexure = null;
                    m_ServiceShearForcePosFlexure = null;
                }
            }

            // Summary of this load's results for the report list; ControllingFlangeSide true means
            // Location is 1, the left side.
            DesignLoadDetails savedDesignLoadDetails = new DesignLoadDetails();
            savedDesignLoadDetails.LoadID = m_loads.ID;
            savedDesignLoadDetails.Description = m_loads.Description;

            savedDesignLoadDetails.TypeOfFlexure = PositiveFlexure;

            savedDesignLoadDetails.ControllingFlangeSide = Location == 1;

            bool IsLeftSide = Location == 1;

            // The caller's recording flag is saved so it can be restored at the end. A left-side
            // recalculation of a load whose ID is already in the matching logged set runs
            // silently, so the same equations are not written twice. Right-side calls record
            // whenever recording was on.
            var oldRecordingState = ReferencesStorage.Enabled;
            if (IsLeftSide && PositiveFlexure == true && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                ReferencesStorage.Enabled = false;
            else if (IsLeftSide && PositiveFlexure == false && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                ReferencesStorage.Enabled = false;

            // Two slots indexed by the LeftTopFlange and LeftBottomFlange enum values, which must
            // therefore convert to 0 and 1. The right side also stores into these slots;
            // SideOfBeam tells the stress routines which side to evaluate.
            double[] bendingStresses = new double[2];
            if (PositiveFlexure)
            {
                bendingStresses[(int)FlangeLocation.LeftTopFlange] = TopFlangeBendingStressesPosFlexure(m_member, FlangeLocation.LeftTopFlange, (IsLeftSide ? SideOfBeam.LeftSide : SideOfBeam.RightSide));
                bendingStresses[(int)FlangeLocation.LeftBottomFlange] = BottomFlangeBendingStressesPosFlexure(m_member, FlangeLocation.LeftBottomFlange, (IsLeftSide ? SideOfBeam.LeftSide : SideOfBeam.RightSide));
            }
            else
            {
                bendingStresses[(int)FlangeLocation.LeftTopFlange] = TopFlangeBendingStressesNegFlexure(m_member, FlangeLocation.LeftTopFlange, (IsLeftSide ? SideOfBeam.LeftSide : SideOfBeam.RightSide));
                bendingStresses[(int)FlangeLocation.LeftBottomFlange] = BottomFlangeBendingStressesNegFlexure(m_member, FlangeLocation.LeftBottomFlange, (IsLeftSide ? SideOfBeam.LeftSide : SideOfBeam.RightSide));
            }

            // The top flange controls by default and is swapped only when its stress is strictly
            // lower than the bottom's, so equal stresses leave the top controlling. Example: top
            // 12 and bottom 18 give the bottom controlling, ControllingFlange false, f_cf 18 and
            // f_ncf 12. The comparison is signed, so top -20 against bottom 5 also makes the
            // bottom control.
            FlangeLocation cflange = FlangeLocation.LeftTopFlange;
            FlangeLocation ncflange = FlangeLocation.LeftBottomFlange;
            MemberDesignInfo cmember = m_member;

            savedDesignLoadDetails.ControllingFlange = true;

            if (bendingStresses[(int)FlangeLocation.LeftTopFlange] < bendingStresses[(int)FlangeLocation.LeftBottomFlange])
            {
                ncflange = FlangeLocation.LeftTopFlange;
                cflange = FlangeLocation.LeftBottomFlange;
                cmember = m_member;
                savedDesignLoadDetails.ControllingFlange = false;
            }

            // Stresses are read before the flange names may be switched to right-side values
            // below, which keeps the array indices within 0 and 1.
            var cfstress = bendingStresses[Convert.ToInt32(cflange)];
            var ncstress = bendingStresses[Convert.ToInt32(ncflange)];
            savedDesignLoadDetails.f_cf = cfstress;
            savedDesignLoadDetails.f_ncf = ncstress;

            if (ReferencesStorage.Enabled)
            {
                // Renaming to right-side flanges only changes the report text; the stresses used
                // in the calculation are unaffected.
                if (!savedDesignLoadDetails.ControllingFlangeSide)
                {
                    cflange = cflange == FlangeLocation.LeftTopFlange ? FlangeLocation.RightTopFlange : FlangeLocation.RightBottomFlange;
                    ncflange = ncflange == FlangeLocation.LeftTopFlange ? FlangeLocation.RightTopFlange : FlangeLocation.RightBottomFlange;

                }
                ReferencesStorage.AddEquation($"Controlling Flange is {EquationStyles.BOLD}{DesignCodeAASHTO.FlangeLocationToString(cflange)}{EquationStyles.BOLD} and non-controlling flange is {EquationStyles.BOLD}{DesignCodeAASHTO.FlangeLocationToString(ncflange)}{EquationStyles.BOLD}", "", PriorityType.Low);
                // Stresses are shown as kip per square inch, so cfstress and ncstress are treated
                // as being in those units.
                var cfstressToDisplay = Bentley.Structural.Units.Quantity.FromF_PER_L2(cfstress, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch);
                var ncstressToDisplay = Bentley.Structural.Units.Quantity.FromF_PER_L2(ncstress, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch);
                ReferencesStorage.AddEquation($"Controlling Flange stress, f_s = {EquationStyles.BOLD}" + cfstressToDisplay.ToSmartString() + $"{EquationStyles.BOLD} and non-controlling flange stress, f_os = {EquationStyles.BOLD}" + ncstressToDisplay.ToSmartString() + $"{EquationStyles.BOLD}", "", PriorityType.Low);
            }

            // Moment and horizontal force come from the web thickness, clear depth and the two
            // flange stresses. Shear comes from FactoredShearPosFlexure called with false. The
            // setters fill the backing fields, which is why the HasValue checks below find values.
            if (PositiveFlexure)
            {
                ServiceMomentPosFlexure = m_designCode.WebPlateDesignMomentSW(cmember.tw, cmember.ClearDepth, cfstress, ncstress);
                ServiceHorizontalForcePosFlexure = m_designCode.WebPlateDesignHorizontalForceSW(cmember.tw, cmember.ClearDepth, cfstress, ncstress);
                ServiceShearForcePosFlexure = FactoredShearPosFlexure(false);

                // Additional moment from the service shear and BoltGroupHorzEcc, the horizontal
                // distance from the bolt group centre to the splice centreline.
                if (m_ServiceShearForcePosFlexure.HasValue)
                    AdditionalSerciceMomentDueToEccPosFlexure = EqWebSpliceDesignAdditionalMs.Calc(m_ServiceShearForcePosFlexure.Value, BoltGroupHorzEcc());

                // Missing values are recorded as 0 in the summary rather than left empty.
                savedDesignLoadDetails.Muw = m_ServiceMomentPosFlexure.HasValue ? m_ServiceMomentPosFlexure.Value : 0;
                savedDesignLoadDetails.Huw = m_ServiceHorizontalForcePosFlexure.HasValue ? m_ServiceHorizontalForcePosFlexure.Value : 0;
                if (m_ServiceShearForcePosFlexure.HasValue)
                {
                    savedDesignLoadDetails.Vuw = m_ServiceShearForcePosFlexure.Value;
                    savedDesignLoadDetails.Muv = AdditionalSerciceMomentDueToEccPosFlexure;
                }
                else
                {
                    savedDesignLoadDetails.Vuw = 0;
                    savedDesignLoadDetails.Muv = 0;
                }
            }
            else
            {
                // Negative-flexure mirror of the branch above. FactoredShearNegFlexure(false)
                // includes every dead-load component together with the negative live-load shear.
                ServiceMomentNegFlexure = m_designCode.WebPlateDesignMomentSW(cmember.tw, cmember.ClearDepth, cfstress, ncstress);
                ServiceHorizontalForceNegFlexure = m_designCode.WebPlateDesignHorizontalForceSW(cmember.tw, cmember.ClearDepth, cfstress, ncstress);
                ServiceShearForceNegFlexure = FactoredShearNegFlexure(false);

                if (m_ServiceShearForceNegFlexure.HasValue)
                    AdditionalSerciceMomentDueToEccNegFlexure = EqWebSpliceDesignAdditionalMs.Calc(m_ServiceShearForceNegFlexure.Value, BoltGroupHorzEcc());

                savedDesignLoadDetails.Muw = m_ServiceMomentNegFlexure.HasValue ? m_ServiceMomentNegFlexure.Value : 0;
                savedDesignLoadDetails.Huw = m_ServiceHorizontalForceNegFlexure.HasValue ? m_ServiceHorizontalForceNegFlexure.Value : 0;

                if (m_ServiceShearForceNegFlexure.HasValue)
                {
                    savedDesignLoadDetails.Vuw = m_ServiceShearForceNegFlexure.Value;
                    savedDesignLoadDetails.Muv = AdditionalSerciceMomentDueToEccNegFlexure;
                }
                else
                {
                    savedDesignLoadDetails.Vuw = 0;
                    savedDesignLoadDetails.Muv = 0;
                }
            }

            // Restores the caller's recording flag, turning recording back on after a silent
            // left-side pass.
            ReferencesStorage.Enabled = oldRecordingState;

            // Adds the record unless the list already holds one that Contains treats as equal.
            if (!mServiceLoadDetails.Contains(savedDesignLoadDetails))
            {
                mServiceLoadDetails.Add(savedDesignLoadDetails);
            }
        }

        /// <summary>
        /// Negative-flexure counterpart of ServiceMomentPosFlexure. It uses the same shared
        /// last-load marker but logs the ID into LoadIdsAlreadyLoggedNeg.
        /// </summary>
        public double ServiceMomentNegFlexure
        {
            get
            {
                if (!m_ServiceMomentNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(false);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                }

                return m_ServiceMomentNegFlexure.Value;
            }
            set
            {
                m_ServiceMomentNegFlexure = value;
            }
        }

        /// <summary>
        /// Negative-flexure eccentricity moment, set by CalculateServiceLoad(false) when the
        /// negative service shear has a value.
        /// </summary>
        public double AdditionalSerciceMomentDueToEccNegFlexure { get; set; }

        /// <summary>
        /// Same caching rule as ServiceMomentNegFlexure; one recalculation fills all three
        /// negative-flexure values.
        /// </summary>
        public double ServiceHorizontalForceNegFlexure
        {
            get
            {
                if (!m_ServiceHorizontalForceNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(false);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                }
                return m_ServiceHorizontalForceNegFlexure.Value;
            }
            set
            {
                m_ServiceHorizontalForceNegFlexure = value;
            }
        }
        /// <summary>
        /// Reading this can trigger the full negative-flexure recalculation, including the report
        /// equations for a load not yet logged.
        /// </summary>
        public double ServiceShearForceNegFlexure
        {
            get
            {
                if (!m_ServiceShearForceNegFlexure.HasValue || m_loads.ID != m_LastServiceID)
                {
                    CalculateServiceLoad(false);
                    m_LastServiceID = m_loads.ID;

                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                }
                return m_ServiceShearForceNegFlexure.Value;
            }
            set
            {
                m_ServiceShearForceNegFlexure = value;
            }
        }

        /// <summary>
        /// Plate height is two vertical edge distances plus the row spacings between bolts.
        /// Example: edge 1.5, 5 rows at spacing 3 gives 3 + 12 = 15.
        /// </summary>
        private double SplicePlateHeight()
        {
            return 2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing;
        }
        /// <summary>
        /// Returns 1 for a single plate and 2 when DoublePlate is set; it multiplies the plate
        /// section properties and divides bolt resultants per plate.
        /// </summary>
        private int GetNumberOfSplicePlates()
        {
            int numOfSplicePlates = m_webPlate.DoublePlate ? 2 : 1;
            return numOfSplicePlates;
        }

        /// <summary>
        /// Gross area is plates times thickness times the plate height, with the height formula
        /// written inline. Example: two plates 0.5 thick and 15 high give 15.
        /// </summary>
        private double GetSplicePlateGrossArea()
        {
            var numOfSplicePlates = GetNumberOfSplicePlates();
            var area = numOfSplicePlates * m_webPlate.PlateThickness * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing);
            return area;
        }

        /// <summary>
        /// Rectangular elastic modulus t·h²/6 per plate, times the plate count. Example: one plate
        /// 0.5 thick and 15 high gives 0.5 * 225 / 6 = 18.75.
        /// </summary>
        private double GetSplicePlateGrossSectionModulus()
        {
            var numOfSplicePlates = GetNumberOfSplicePlates();
            var Sg = numOfSplicePlates * (m_webPlate.PlateThickness / 6) * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing) * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing);
            return Sg;
        }

        /// <summary>
        /// Moment of inertia n·t·h³/12 divided by half the height. The top value is negated, so top
        /// and bottom have equal magnitude and opposite signs. Example: one plate 0.5 thick and 15
        /// high gives I = 140.625 and a top modulus of -18.75.
        /// </summary>
        private double GetSplicePlateVerticalSectionModulusTop()
        {
            var numOfSplicePlates = GetNumberOfSplicePlates();
            var Igty = numOfSplicePlates * m_webPlate.PlateThickness * SplicePlateHeight() * SplicePlateHeight() * SplicePlateHeight() / 12;
            var Sgty = -Igty / (SplicePlateHeight() / 2);
            return Sgty;
        }

        /// <summary>
        /// Positive bottom counterpart of the top modulus; with the same example it returns 18.75.
        /// </summary>
        private double GetSplicePlateVerticalSectionModulusBottom()
        {
            var numOfSplicePlates = GetNumberOfSplicePlates();
            var Igty = numOfSplicePlates * m_webPlate.PlateThickness * SplicePlateHeight() * SplicePlateHeight() * SplicePlateHeight() / 12;
            var Sgby = Igty / (SplicePlateHeight() / 2);
            return Sgby;
        }

        /// <summary>
        /// Half the column spread plus the internal edge distance plus half the member gap. The 1.0
        /// forces floating-point division, so 2 columns give 0.5 rather than 0. Example: 2 columns
        /// at 3, edge 1.5, gap 0.5 gives 1.5 + 1.5 + 0.25 = 3.25.
        /// </summary>
        private double BoltGroupHorzEcc()
        {
            return ((BoltsColumns - 1.0) / 2) * m_bolts.TransverseSpacing + (m_bolts.InternalEdgeDistance + 0.5 * m_member.Gap);
        }

        /// <summary>
        /// Distance from the group centre to the outermost row. Example: 4 rows at spacing 3 gives
        /// 1.5 * 3 = 4.5.
        /// </summary>
        private double VerticalDistToExtreemBotlRow()
        {
            return ((BoltsRows - 1.0) / 2) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Distance from the group centre to the outermost column. Example: 3 columns at spacing 3
        /// gives 3.
        /// </summary>
        private double HorizontalDistToExtreemBotlColumn()
        {
            return ((BoltsColumns - 1.0) / 2) * m_bolts.TransverseSpacing;
        }

        /// <summary>
        /// Sums squared distances from the group centroid: each column's horizontal offset counted
        /// once per row, plus each row's vertical offset counted once per column. Offsets run from
        /// +half-spread down to -half-spread. Example: 2 columns and 3 rows, both at spacing 3: 3 *
        /// (2.25 + 2.25) + 2 * (9 + 0 + 9) = 49.5. A single bolt gives 0.
        /// </summary>
        private double PolarMomentOfInertia()
        {
            double Ip = 0;
            var HorizontalEccen = HorizontalDistToExtreemBotlColumn();
            int col;
            for (col = 0; col < BoltsColumns; col++)
                Ip += BoltsRows * (HorizontalEccen - (col) * m_bolts.TransverseSpacing) * (HorizontalEccen - (col) * m_bolts.TransverseSpacing);

            var VerticalEccen = VerticalDistToExtreemBotlRow();
            for (int row = 0; row < BoltsRows; row++)
                Ip += BoltsColumns * (VerticalEccen - (row) * m_bolts.LongitudinalSpacing) * (VerticalEccen - (row) * m_bolts.LongitudinalSpacing);

            return Ip;
        }

        /// <summary>
        /// Vector sum of the factored vertical and horizontal bolt forces. Example: 3 and 4 give 5.
        /// </summary>
        private double GetBoltMaximumResultantShear(bool PositiveFlexure)
        {
            double Fvb = GetBoltVerticalForce(PositiveFlexure);
            double Fhb = GetBoltHorizontalForce(PositiveFlexure);
            return Math.Sqrt(Fvb * Fvb + Fhb * Fhb);
        }
        /// <summary>
        /// Parameterless wrappers like this one and those below fix the flexure sign for a shared
        /// routine.
        /// </summary>
        private double GetBoltMaximumResultantShearServicePositiveFlexure()
        {
            return GetBoltMaximumResultantShearService(true);
        }

        private double GetBoltMaximumResultantShearServiceNegativeFlexure()
        {
            return GetBoltMaximumResultantShearService(false);
        }

        /// <summary>
        /// GetRSerIILRFD8, GetVrLRFD8 and GetRSTRILRFD8 return already stored results without
        /// recomputing them.
        /// </summary>
        private double GetRSerIILRFD8()
        {


            return R_SER_II_LRFD_8;

        }
        private double GetVrLRFD8()
        {

            return R_STR_I_LRFD_8.Vr;

        }

        /// <summary>
        /// Service counterpart of GetBoltMaximumResultantShear. It reads the service properties,
        /// which may run CalculateServiceLoad for a new load.
        /// </summary>
        private double GetBoltMaximumResultantShearService(bool PositiveFlexure)
        {
            double Fvb = GetBoltVerticalForceService(PositiveFlexure);
            double Fhb = GetBoltHorizontalForceService(PositiveFlexure);
            return Math.Sqrt(Fvb * Fvb + Fhb * Fhb);
        }
        /// <summary>
        /// Reading the property runs the lazy recalculation when the load has changed.
        /// </summary>
        private double GetShearServicePositiveFlexure()
        {
            return ServiceShearForcePosFlexure;
        }

        private double GetShearServiceNegativeFlexure()
        {
            return ServiceShearForceNegFlexure;
        }

        private double GetBoltMaximumResultantShearOnWebPositiveFlexure()
        {
            return GetBoltMaximumResultantShearOnWeb(true);
        }

        private double GetBoltMaximumResultantShearOnWebNegativeFlexure()
        {
            return GetBoltMaximumResultantShearOnWeb(false);
        }

        /// <summary>
        /// Full resultant carried by the web, computed the same way as
        /// GetBoltMaximumResultantShear.
        /// </summary>
        private double GetBoltMaximumResultantShearOnWeb(bool PositiveFlexure)
        {
            double Fvb = GetBoltVerticalForce(PositiveFlexure);
            double Fhb = GetBoltHorizontalForce(PositiveFlexure);
            return Math.Sqrt(Fvb * Fvb + Fhb * Fhb);
        }

        private double GetBoltMaximumResultantShearOnSplicePositiveFlexure()
        {
            return GetBoltMaximumResultantShearOnSplice(true);
        }

        private double GetBoltMaximumResultantShearOnSpliceNegativeFlexure()
        {
            return GetBoltMaximumResultantShearOnSplice(false);
        }

        /// <summary>
        /// Splits the resultant evenly between the plates. Example: a resultant of 10 with a double
        /// plate gives 5 per plate.
        /// </summary>
        private double GetBoltMaximumResultantShearOnSplice(bool PositiveFlexure)
        {
            double Fvb = GetBoltVerticalForce(PositiveFlexure);
            double Fhb = GetBoltHorizontalForce(PositiveFlexure);
            double FF = Math.Sqrt(Fvb * Fvb + Fhb * Fhb);

            int numOfSplicePlates = m_webPlate.DoublePlate ? 2 : 1;
            return FF / Convert.ToDouble(numOfSplicePlates);
        }

        private double GetBoltMaximumResultantBeringForceOnWebPlatePositiveFlexure()
        {
            return GetBoltMaximumResultantBeringForceOnWebPlate(true);
        }

        private double GetBoltMaximumResultantBeringForceOnWebPlateNegativeFlexure()
        {
            return GetBoltMaximumResultantBeringForceOnWebPlate(false);
        }

        /// <summary>
        /// Bearing force on the web plate uses the full, unsplit resultant.
        /// </summary>
        private double GetBoltMaximumResultantBeringForceOnWebPlate(bool PositiveFlexure)
        {
            double Fvb = GetBoltVerticalForce(PositiveFlexure);
            double Fhb = GetBoltHorizontalForce(PositiveFlexure);
            return Math.Sqrt(Fvb * Fvb + Fhb * Fhb);
        }

        private double GetRSTRILRFD8()
        {
            return R_STR_I_LRFD_8.R_STR_I;
        }

        /// <summary>
        /// A missing capacity from GetShearCapacityOfBolt is returned as 0.
        /// </summary>
        private double GetFactoredBoltShearResistance()
        {
            var result = GetShearCapacityOfBolt();
            if (result.HasValue)
                return result.Value;
            else
                return 0;
        }

        private double GetBoltVerticalForcePositiveFlexure()
        {
            return GetBoltVerticalForce(true);
        }

        private double GetBoltVerticalForceNegativeFlexure()
        {
            return GetBoltVerticalForce(false);
        }

        /// <summary>
        /// Passes the factored design shear, the design moment plus eccentricity moment, the
        /// extreme column's horizontal distance and the polar moment to EqBoltVerticalForce. With
        /// TotalVerticalLineOfBolts set, 1 replaces BoltsRows as the row count.
        /// </summary>
        private double GetBoltVerticalForce(bool PositiveFlexure, bool TotalVerticalLineOfBolts = false)
        {
            double Vu = PositiveFlexure ? DesignShearForcePosFlexure : DesignShearForceNegFlexure;
            double Mu = PositiveFlexure ? DesignMomentPosFlexure : DesignMomentNegFlexure;
            double Muv = PositiveFlexure ? AdditionalMomentDueToEccPosFlexure : AdditionalMomentDueToEccNegFlexure;
            int numOfRows = TotalVerticalLineOfBolts ? 1 : BoltsRows;
            return EqBoltVerticalForce.Calc(Vu, numOfRows, BoltsColumns, (Mu + Muv), HorizontalDistToExtreemBotlColumn(), PolarMomentOfInertia());
        }

        /// <summary>
        /// Vu and Mu are read before Muv, so a getter that recalculates for a new load has already
        /// refreshed the eccentricity moment by the time it is read.
        /// </summary>
        private double GetBoltVerticalForceService(bool PositiveFlexure, bool TotalVerticalLineOfBolts = false)
        {
            double Vu = PositiveFlexure ? ServiceShearForcePosFlexure : ServiceShearForceNegFlexure;
            double Mu = PositiveFlexure ? ServiceMomentPosFlexure : ServiceMomentNegFlexure;
            double Muv = PositiveFlexure ? AdditionalSerciceMomentDueToEccPosFlexure : AdditionalSerciceMomentDueToEccNegFlexure;
            int numOfRows = TotalVerticalLineOfBolts ? 1 : BoltsRows;
            return EqBoltVerticalForce.Calc(Vu, numOfRows, BoltsColumns, (Mu + Muv), HorizontalDistToExtreemBotlColumn(), PolarMomentOfInertia());
        }

        private double GetBoltHorizontalForcePositiveFlexure()
        {
            return GetBoltHorizontalForce(true);
        }

        private double GetBoltHorizontalForceNegativeFlexure()
        {
            return GetBoltHorizontalForce(false);
        }

        /// <summary>
        /// Horizontal counterpart that uses the extreme row's vertical distance. With
        /// TotalHorizontalLineOfBolts set, 1 replaces BoltsColumns as the column count.
        /// </summary>
        private double GetBoltHorizontalForce(bool PositiveFlexure, bool TotalHorizontalLineOfBolts = false)
        {
            double Hu = PositiveFlexure ? DesignHorizontalForcePosFlexure : DesignHorizontalForceNegFlexure;
            double Mu = PositiveFlexure ? DesignMomentPosFlexure : DesignMomentNegFlexure;
            double Muv = PositiveFlexure ? AdditionalMomentDueToEccPosFlexure : AdditionalMomentDueToEccNegFlexure;
            int numOfColumns = TotalHorizontalLineOfBolts ? 1 : BoltsColumns;
            return EqBoltHorizontalForce.Calc(Hu, BoltsRows, numOfColumns, (Mu + Muv), VerticalDistToExtreemBotlRow(), PolarMomentOfInertia());
        }

        /// <summary>
        /// Same read order as the vertical service version: the property getters run before the
        /// eccentricity moment is read.
        /// </summary>
        private double GetBoltHorizontalForceService(bool PositiveFlexure, bool TotalHorizontalLineOfBolts = false)
        {
            double Hu = PositiveFlexure ? ServiceHorizontalForcePosFlexure : ServiceHorizontalForceNegFlexure;
            double Mu = PositiveFlexure ? ServiceMomentPosFlexure : ServiceMomentNegFlexure;
            double Muv = PositiveFlexure ? AdditionalSerciceMomentDueToEccPosFlexure : AdditionalSerciceMomentDueToEccNegFlexure;
            int numOfColumns = TotalHorizontalLineOfBolts ? 1 : BoltsColumns;
            return EqBoltHorizontalForce.Calc(Hu, BoltsRows, numOfColumns, (Mu + Muv), VerticalDistToExtreemBotlRow(), PolarMomentOfInertia());
        }

        private double GetMaxDesignShearPositiveFlexure()
        {
            return DesignShearForcePosFlexure;
        }

        private double GetMaxDesignShearNegativeFlexure()
        {
            return DesignShearForceNegFlexure;
        }

        private double GetFlexuralYieldingOnGrossSectionOfSplicePlatePositiveFlexure()
        {
            return GetFlexuralYieldingOnGrossSectionOfSplicePlate(true);
        }
        private double GetFlexuralYieldingOnGrossSectionOfSplicePlateNegativeFlexure()
        {
            return GetFlexuralYieldingOnGrossSectionOfSplicePlate(false);
        }
        /// <summary>
        /// Passes the factored moment, eccentricity moment, gross modulus, horizontal force and
        /// gross area to EqFlexuralYieldingOfSplicePlate; the plate properties include both plates
        /// when DoublePlate is set.
        /// </summary>
        private double GetFlexuralYieldingOnGrossSectionOfSplicePlate(bool PositiveFlexure)
        {
            var Ag = GetSplicePlateGrossArea();
            var Sg = GetSplicePlateGrossSectionModulus();

            double Mu = PositiveFlexure ? DesignMomentPosFlexure : DesignMomentNegFlexure;
            double Muv = PositiveFlexure ? AdditionalMomentDueToEccPosFlexure : AdditionalMomentDueToEccNegFlexure;
            double Hu = PositiveFlexure ? DesignHorizontalForcePosFlexure : DesignHorizontalForceNegFlexure;

            var fvby = EqFlexuralYieldingOfSplicePlate.Calc(Mu, Muv, Sg, Hu, Ag);

            return fvby;
        }
        #region Fatigue
        /// <summary>
        /// The top side uses CalculateFatigueLoad(true) and shares the positive-flexure logged set,
        /// so later left-side positive service recalculations of this load run silently. The ID is
        /// added only while recording is on.
        /// </summary>
        private double GetFatigueStressRangeAtTopSide()
        {
            var max_diff = CalculateFatigueLoad(true);
            if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                LoadIdsAlreadyLoggedPos.Add(m_loads.ID);

            return max_diff;
        }

        /// <summary>
        /// Bottom-side counterpart using CalculateFatigueLoad(false) and the negative-flexure
        /// logged set.
        /// </summary>
        private double GetFatigueStressRangeAtBottomSide()
        {
            var max_diff = CalculateFatigueLoad(false);
            if (ReferencesStorage.Enabled && !LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
            return max_diff;
        }
        #endregion

        /// <summary>
        /// Nominal resistance per bolt gets the plate count and the negated IncludeThreads flag.
        /// For AASHTO_10_LRFD_2017_8 and later codes in enum order, the factored per-bolt
        /// resistance is multiplied by BoltsRows * BoltsColumns and logged under 6.13.6.1.3c. For
        /// earlier codes, the single-bolt factored resistance is returned. Example: 4 rows, 2
        /// columns and 30 per bolt give 240.
        /// </summary>
        private double? GetShearCapacityOfBolt()
        {
            double numOfSplicePlates = m_webPlate.DoublePlate ? 2 : 1;

            double FnvPerBoltResistance = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads, m_bolts.Grade, m_bolts.Diameter, numOfSplicePlates); //(8.8.1)
            bool shortConnection = false;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                var resistancePerBolt = m_designCode.BoltedConnectionFactoredResistance(m_bolts.Grade, FnvPerBoltResistance, 1, PlateLength, shortConnection); //F'nv applying shear surface factor          6.13.2.11.2
                var totalResistance = BoltsRows * BoltsColumns * resistancePerBolt;
                if (ReferencesStorage.Enabled)
                    ReferencesStorage.AddEquation($"Total resistance = {BoltsRows} * {BoltsColumns} * {resistancePerBolt.FromDataType(Bentley.SXPlatform.Core.DataType.None).ToSmartString()} = {EquationStyles.BOLD}{totalResistance.FromDataType(Bentley.SXPlatform.Core.DataType.None).ToSmartString()}{EquationStyles.BOLD}", "6.13.6.1.3c", PriorityType.Low);

                return totalResistance;
            }
            else
                return m_designCode.BoltedConnectionFactoredResistance(m_bolts.Grade, FnvPerBoltResistance, 1, PlateLength, shortConnection);
        }
    }
}
