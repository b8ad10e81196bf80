using System.Linq;

namespace UnitConversions
{
    public static class Length
    {
        private static double[] IN_TO = new double[] {  0.0254, 0.0254, 2.54, 2.54, 0.08333333333333333, 0.08333333333333333, 1.00, 1.00, 0.0254, 0.0254, 25.4, 25.4 };
        private static double[] FT_TO = new double[] {  0.3048, 0.3048, 30.48, 30.48, 1.000, 1.000, 12.00, 12.00, 0.3048, 0.3048, 304.8, 304.8 };
        private static double[] CM_TO = new double[] {   0.01, 0.01, 1.00, 1.00, 0.03280839895013123, 0.03280839895013123, 0.3937007874015748, 0.3937007874015748, 0.01, 0.01, 10.00, 10.00 };
        private static double[] MM_TO = new double[] {  0.001, 0.001, 0.10, 0.10, 0.0032808398950131233, 0.0032808398950131233, 0.03937007874015748, 0.03937007874015748, 0.001, 0.001, 1.00, 1.00 };
        private static double[] M_TO = new double[] {   1.00, 1.00, 100.00, 100.00, 3.280839895013123, 3.280839895013123, 39.37007874015748, 39.37007874015748, 1.00, 1.00, 1000.00, 1000.00 };

        private const double M_TO_FT = 3.280839895013123;
        private const double M_TO_CM = 100.0;
        private const double M_TO_MM = 1000.0;
        private const double M_TO_IN = 39.37007874015748;

        private const double CM_TO_M = 0.01;
        private const double CM_TO_MM = 10.0;
        private const double CM_TO_IN = 0.39370078740157477;
        private const double CM_TO_FT = 0.032808398950131230;

        private const double FT_TO_IN = 12.0;
        private const double FT_TO_M = 0.3048;
        private const double FT_TO_CM = 30.48;
        private const double FT_TO_MM = 304.8;

        private const double IN_TO_FT = 0.08333333333333333;
        private const double IN_TO_M = 0.0254;
        private const double IN_TO_CM = 2.54;
        private const double IN_TO_MM = 25.4;

        private const double MM_TO_M = 0.001;
        private const double MM_TO_CM = 0.1;
        private const double MM_TO_IN = 0.03937007874015748;
        private const double MM_TO_FT = 0.0032808398950131233;

        /// <summary>
        /// Factor to convert from meter (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_desired_units = factor_unit * value_in_meter
        /// </summary>
        public static double Factor(EUnits Units)
        {
            switch (Units)
            {
                case EUnits.ton_m:
                case EUnits.kg_m:
                case EUnits.kN_m:
                case EUnits.N_m:
                    return Length.m;
                case EUnits.ton_cm:
                case EUnits.kg_cm:
                    return Length.cm;
                case EUnits.kip_ft:
                case EUnits.lb_ft:
                    return Length.ft;
                case EUnits.kip_in:
                case EUnits.lb_in:
                    return Length.In;
                case EUnits.kN_mm:
                case EUnits.N_mm:
                    return Length.mm;
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    return 0.0;
            }
        }

        /// <summary>
        /// Factor to convert from meter (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter = factor_unit * value_in_desired_units
        /// </summary>
        public static double In
        {
            get { return IN_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from meter (C.I.)  to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter = factor_unit * value_in_desired_units
        /// </summary>
        public static double cm
        {
            get { return CM_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from meter (C.I.)  to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter = factor_unit * value_in_desired_units
        /// </summary>
        public static double mm
        {
            get { return MM_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from meter (C.I.)  to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter = factor_unit * value_in_desired_units
        /// </summary>
        public static double m
        {
            get { return M_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from meter (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter = factor_unit * value_in_desired_units
        /// </summary>
        public static double ft
        {
            get { return FT_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from meter^2 (C.I.) to the desired units^2.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^2 = factor_unit * value_in_desired_units^2
        /// </summary>
        public static double In2
        {
            get { return In * In; }
        }

        /// <summary>
        /// Factor to convert from meter^2 (C.I.) to the desired units^2.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^2 = factor_unit * value_in_desired_units^2
        /// </summary>
        public static double cm2
        {
            get { return cm * cm; }
        }

        /// <summary>
        /// Factor to convert from meter^2 (C.I.) to the desired units^2.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^2 = factor_unit * value_in_desired_units^2
        /// </summary>
        public static double mm2
        {
            get { return mm * mm; }
        }

        /// <summary>
        /// Factor to convert from meter^2 (C.I.) to the desired units^2.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^2 = factor_unit * value_in_desired_units^2
        /// </summary>
        public static double m2
        {
            get { return m * m; }
        }

        /// <summary>
        /// Factor to convert from meter^2 (C.I.) to the desired units^2.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^2 = factor_unit * value_in_desired_units^2
        /// </summary>
        public static double ft2
        {
            get { return ft * ft; }
        }

        /// <summary>
        /// Factor to convert from meter^3 (C.I.) to the desired units^3.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^3 = factor_unit * value_in_desired_units^3
        /// </summary>
        public static double In3
        {
            get { return In2 * In; }
        }

        /// <summary>
        /// Factor to convert from meter^3 (C.I.) to the desired units^3.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^3 = factor_unit * value_in_desired_units^3
        /// </summary>
        public static double cm3
        {
            get { return cm2 * cm; }
        }

        /// <summary>
        /// Factor to convert from meter^3 (C.I.) to the desired units^3.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^3 = factor_unit * value_in_desired_units^3
        /// </summary>
        public static double mm3
        {
            get { return mm2 * mm; }
        }

        /// <summary>
        /// Factor to convert from meter^3 (C.I.) to the desired units^3.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^3 = factor_unit * value_in_desired_units^3
        /// </summary>
        public static double m3
        {
            get { return m2 * m; }
        }

        /// <summary>
        /// Factor to convert from meter^3 (C.I.) to the desired units^3.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^3 = factor_unit * value_in_desired_units^3
        /// </summary>
        public static double ft3
        {
            get { return ft2 * ft; }
        }

        /// <summary>
        /// Factor to convert from meter^4 (C.I.) to the desired units^4.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^4 = factor_unit * value_in_desired_units^4
        /// </summary>
        public static double In4
        {
            get { return In2 * In2; }
        }

        /// <summary>
        /// Factor to convert from meter^4 (C.I.) to the desired units^4.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^4 = factor_unit * value_in_desired_units^4
        /// </summary>
        public static double cm4
        {
            get { return cm2 * cm2; }
        }

        /// <summary>
        /// Factor to convert from meter^4 (C.I.) to the desired units^4.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^4 = factor_unit * value_in_desired_units^4
        /// </summary>
        public static double mm4
        {
            get { return mm2 * mm2; }
        }

        /// <summary>
        /// Factor to convert from meter^4 (C.I.) to the desired units^4.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^4 = factor_unit * value_in_desired_units^4
        /// </summary>
        public static double m4
        {
            get { return m2 * m2; }
        }

        /// <summary>
        /// Factor to convert from meter^4 (C.I.) to the desired units^4.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^4 = factor_unit * value_in_desired_units^4
        /// </summary>
        public static double ft4
        {
            get { return ft2 * ft2; }
        }

        /// <summary>
        /// Factor to convert from meter^6 (C.I.) to the desired units^6.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^6 = factor_unit * value_in_desired_units^6
        /// </summary>
        public static double In6
        {
            get { return In3 * In3; }
        }

        /// <summary>
        /// Factor to convert from meter^6 (C.I.) to the desired units^6.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^6 = factor_unit * value_in_desired_units^6
        /// </summary>
        public static double cm6
        {
            get { return cm3 * cm3; }
        }

        /// <summary>
        /// Factor to convert from meter^6 (C.I.) to the desired units^6.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^6 = factor_unit * value_in_desired_units^6
        /// </summary>
        public static double mm6
        {
            get { return mm3 * mm3; }
        }

        /// <summary>
        /// Factor to convert from meter^6 (C.I.) to the desired units^6.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^6 = factor_unit * value_in_desired_units^6
        /// </summary>
        public static double m6
        {
            get { return m3 * m3; }
        }

        /// <summary>
        /// Factor to convert from meter^6 (C.I.) to the desired units^6.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_meter^6 = factor_unit * value_in_desired_units^6
        /// </summary>
        public static double ft6
        {
            get { return ft3 * ft3; }
        }
    }
}
