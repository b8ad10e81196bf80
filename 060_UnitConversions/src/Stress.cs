using System.Linq;

namespace UnitConversions
{
    public static class Stress
    {
        /// <summary>
        /// Factor to convert from Pa (C.I) to the desired units 
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_desired_units = factor_unit * value_in_Pa
        /// </summary>
        public static double Factor(EUnits Units)
        {
            // Force over length squared, both taken for the same unit pair. For kip_in this gives
            // kip per square inch.
            return (Force.Factor(Units) / (Length.Factor(Units) * Length.Factor(Units)));
        }

        /// <summary>
        /// Factor to convert from Pa (C.I) to the desired units 
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Pa = factor_unit * value_in_desired_units
        /// </summary>
        public static double ksi
        {
            get { return (Force.kip / (Length.In * Length.In)); }
        }

        /// <summary>
        /// Factor to convert from Pa (C.I) to the desired units 
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Pa = factor_unit * value_in_desired_units
        /// </summary>
        public static double psi
        {
            get { return (Force.lb / (Length.In * Length.In)); }
        }

        /// <summary>
        /// Factor to convert from Pa (C.I) to the desired units 
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Pa = factor_unit * value_in_desired_units
        /// </summary>
        public static double Pa
        {
            get { return (Force.N / (Length.m * Length.m)); }
        }

        /// <summary>
        /// Factor to convert from Pa (C.I.) to the desired units 
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Pa = factor_unit * value_in_desired_units
        /// </summary>
        public static double MPa
        {
            // A factor of 1 MPa = 1,000,000 Pa, scaling the Pa factor for the current system.
            get { return 1000000 * Pa; }
        }

        /// <summary>
        /// Factor to convert from Pa to the desired units 
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Pa = factor_unit * value_in_desired_units
        /// </summary>
        public static double kPa
        {
            // A factor of 1 kPa = 1,000 Pa.
            get { return 1000 * Pa; }
        }
    }
}
