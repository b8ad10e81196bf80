using System;

namespace UnitConversions
{
    public static class Convert
    {
        private static IValueUnits mUnits = new CValueUnitsUS();
        private static double GetFactor(ELength Length)
        {
            switch (Length)
            {
                case ELength.m:
                    return UnitConversions.Length.Factor(EUnits.kg_m);
                case ELength.cm:
                    return UnitConversions.Length.Factor(EUnits.kg_cm);
                case ELength.mm:
                    return UnitConversions.Length.Factor(EUnits.kN_mm);
                case ELength.ft:
                    return UnitConversions.Length.Factor(EUnits.kip_ft);
                case ELength.In:
                    return UnitConversions.Length.Factor(EUnits.kip_in);
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    return 1.0;
            }
        }

        private static double GetFactor(EForce Force)
        {
            switch (Force)
            {
                case EForce.ton:
                    return UnitConversions.Force.Factor(EUnits.ton_cm);
                case EForce.kgf:
                    return UnitConversions.Force.Factor(EUnits.kg_cm);
                case EForce.kN:
                    return UnitConversions.Force.Factor(EUnits.kN_m);
                case EForce.N:
                    return UnitConversions.Force.Factor(EUnits.N_m);
                case EForce.kip:
                    return UnitConversions.Force.Factor(EUnits.kip_ft);
                case EForce.lbf:
                    return UnitConversions.Force.Factor(EUnits.lb_ft);
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    return 1.0;
            }
        }

        private static double GetFactor(EArea Area)
        {
            double lFactor;
            switch (Area)
            {
                case EArea.m2:
                    lFactor = UnitConversions.Length.Factor(EUnits.kg_m);
                    break;
                case EArea.cm2:
                    lFactor = UnitConversions.Length.Factor(EUnits.kg_cm);
                    break;
                case EArea.mm2:
                    lFactor = UnitConversions.Length.Factor(EUnits.kN_mm);
                    break;
                case EArea.ft2:
                    lFactor = UnitConversions.Length.Factor(EUnits.kip_ft);
                    break;
                case EArea.in2:
                    lFactor = UnitConversions.Length.Factor(EUnits.kip_in);
                    break;
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    lFactor = 1;
                    break;
            }

            return lFactor * lFactor;
        }

        private static double GetFactor(EMoment Moment)
        {
            double lFactorF, lFactorL;
            switch (Moment)
            {
                case EMoment.tonm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.ton_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.ton_m);
                    break;
                case EMoment.kgfm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kg_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kg_m);
                    break;
                case EMoment.toncm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.ton_cm);
                    lFactorL = UnitConversions.Length.Factor(EUnits.ton_cm);
                    break;
                case EMoment.kgfcm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kg_cm);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kg_cm);
                    break;
                case EMoment.kipft:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kip_ft);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kip_ft);
                    break;
                case EMoment.lbft:
                    lFactorF = UnitConversions.Force.Factor(EUnits.lb_ft);
                    lFactorL = UnitConversions.Length.Factor(EUnits.lb_ft);
                    break;
                case EMoment.kipin:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kip_in);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kip_in);
                    break;
                case EMoment.lbfin:
                    lFactorF = UnitConversions.Force.Factor(EUnits.lb_in);
                    lFactorL = UnitConversions.Length.Factor(EUnits.lb_in);
                    break;
                case EMoment.kNm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kN_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kN_m);
                    break;
                case EMoment.Nm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.N_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.N_m);
                    break;
                case EMoment.kNmm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kN_mm);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kN_mm);
                    break;
                case EMoment.Nmm:
                    lFactorF = UnitConversions.Force.Factor(EUnits.N_mm);
                    lFactorL = UnitConversions.Length.Factor(EUnits.N_mm);
                    break;
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    lFactorF = 1;
                    lFactorL = 1;
                    break;
            }

            return lFactorF * lFactorL;
        }

        private static double GetFactor(EStress Stress)
        {
            double lFactorF, lFactorL;
            switch (Stress)
            {
                case EStress.Pa:
                    lFactorF = UnitConversions.Force.Factor(EUnits.N_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.N_m);
                    break;
                case EStress.kPa:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kN_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kN_m);
                    break;
                case EStress.MPa:
                    lFactorF = 1000 * UnitConversions.Force.Factor(EUnits.kN_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kN_m);
                    break;
                case EStress.kgf_cm2:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kg_cm);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kg_cm);
                    break;
                case EStress.ksi:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kip_in);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kip_in);
                    break;
                case EStress.psi:
                    lFactorF = UnitConversions.Force.Factor(EUnits.lb_in);
                    lFactorL = UnitConversions.Length.Factor(EUnits.lb_in);
                    break;
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    lFactorF = 1;
                    lFactorL = 1;
                    break;
            }

            return lFactorF / (lFactorL * lFactorL);
        }

        private static double GetFactor(EUnitWeight UnitWeight)
        {
            double lFactorF, lFactorL;
            switch (UnitWeight)
            {
                case EUnitWeight.kgf_m3:
                    lFactorF = UnitConversions.Force.Factor(EUnits.kg_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.kg_m);
                    break;
                case EUnitWeight.N_m3:
                    lFactorF = UnitConversions.Force.Factor(EUnits.N_m);
                    lFactorL = UnitConversions.Length.Factor(EUnits.N_m);
                    break;
                case EUnitWeight.lbf_ft3:
                    lFactorF = UnitConversions.Force.Factor(EUnits.lb_ft);
                    lFactorL = UnitConversions.Length.Factor(EUnits.lb_ft);
                    break;
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    lFactorF = 1;
                    lFactorL = 1;
                    break;
            }

            return lFactorF / (lFactorL * lFactorL * lFactorL);
        }

        public static IValueUnits ValueUnit
        {
            get { return mUnits; }
            set { mUnits = value; }
        }

        /// <summary>
        /// Converts value of Length in the current unit to SI.
        /// </summary>
        // TO CONVERT A VALUE FROM SI BY THIS UNIT USE: value_in_current_units = factor_unit * value_in_SI
        public static double Length
        {
            get { return 1.0 / GetFactor(mUnits.Length); }
        }
 
        /// <summary>
        /// Converts value of SmallLength in the current unit to SI.
        /// </summary>
        // TO CONVERT A VALUE FROM SI BY THIS UNIT USE: value_in_current_units = factor_unit * value_in_SI
        public static double SmallLength
        {
            get { return 1.0 / GetFactor(mUnits.SmallLength); }
        }
        
        /// <summary>
        /// Converts value of Force in the current unit to SI.
        /// </summary>
        // TO CONVERT A VALUE FROM SI BY THIS UNIT USE: value_in_current_units = factor_unit * value_in_SI
        public static double Force
        {
            get { return 1.0 / GetFactor(mUnits.Force); }
        }

        /// <summary>
        /// Converts value of Area in the current unit to SI.
        /// </summary>
        // TO CONVERT A VALUE FROM SI BY THIS UNIT USE: value_in_current_units = factor_unit * value_in_SI
        public static double Area
        {
            get { return 1.0 / GetFactor(mUnits.Area); }
        }

        /// <summary>
        /// Converts value of Moment in the current unit to SI.
        /// </summary>
        // TO CONVERT A VALUE FROM SI BY THIS UNIT USE: value_in_current_units = factor_unit * value_in_SI
        public static double Moment
        {
            get { return 1.0 / GetFactor(mUnits.Moment); }
        }
        
        /// <summary>
        /// Converts value of Stress in the current unit to SI.
        /// </summary>
        // TO CONVERT A VALUE FROM SI BY THIS UNIT USE: value_in_current_units = factor_unit * value_in_SI
        public static double Stress
        {
            get { return 1.0 / GetFactor(mUnits.Stress); }
        }

        /// <summary>
        /// Converts value of UnitWeight in the current unit to SI.
        /// </summary>
        // TO CONVERT A VALUE FROM SI BY THIS UNIT USE: value_in_current_units = factor_unit * value_in_SI
        public static double UnitWeight
        {
            get { return 1.0 / GetFactor(mUnits.UnitWeight); }
        }
        
        /// <summary>
        /// Returns current unit used for Length
        /// </summary>
        public static string LengthStr
        {
            get { return mUnits.LengthString; }
        }
        
        /// <summary>
        /// Returns current unit used for small Length
        /// </summary>
        public static string SmallLengthStr
        {
            get { return mUnits.SmallLengthString; }
        }
        
        /// <summary>
        /// Returns current unit used for Force
        /// </summary>
        public static string ForceStr
        {
            get { return mUnits.ForceString; }
        }
        
        /// <summary>
        /// Returns current unit used for Area
        /// </summary>
        public static string AreaStr
        {
            get { return mUnits.AreaString; }
        }

        /// <summary>
        /// Returns current unit used for Moment
        /// </summary>
        public static string MomentStr
        {
            get { return mUnits.MomentString; }
        }
        
        /// <summary>
        /// Returns current unit used for Stress
        /// </summary>
        public static string StressStr
        {
            get { return mUnits.StressString; }
        }

        /// <summary>
        /// Returns current unit used for UnitWeight
        /// </summary>
        public static string UnitWeightStr
        {
            get { return mUnits.UnitWeightString; }
        }
    }
}
