using System.Linq;

namespace UnitConversions
{
    public static class Force
    {
        private static double[] KG_TO = new double[] {    0.001, 1.0, 0.001, 1.0, 0.002204622431164631, 2.204622431164631, 0.002204622431164631, 2.204622431164631, 0.00980665, 9.80665, 0.00980665, 9.80665 };
        private static double[] TON_TO = new double[] {      1.0, 1000.0, 1.0, 1000.0, 2.204622431164631, 2204.622431164631, 2.204622431164631, 2204.622431164631, 9.80665, 9806.65, 9.80665, 9806.65 };
        private static double[] LB_TO = new double[] { 0.0004535924092325107, 0.45359240923251065, 0.0004535924092325107, 0.45359240923251065, 0.001, 1.0, 0.001, 1.0, 0.004448222, 4.448222, 0.004448222, 4.448222 };
        private static double[] KIP_TO = new double[] {   0.4535924092325107, 453.5924092325107, 0.4535924092325107, 453.5924092325107, 1.0, 1000.0, 1.0, 1000.0, 4.448222, 4448.222000000001, 4.448222, 4448.222000000001 };
        private static double[] N_TO = new double[] {  0.00010197162129779283, 0.10197162129779283, 0.00010197162129779283, 0.10197162129779283, 0.00022480892365533912, 0.22480892365533914, 0.00022480892365533912, 0.22480892365533914, 0.001, 1.0, 0.001, 1.0 };
        private static double[] KN_TO = new double[] {   0.10197162129779283, 101.97162129779284, 0.10197162129779283, 101.97162129779284, 0.2248089236553391, 224.80892365533913, 0.2248089236553391, 224.80892365533913, 1.0, 1000.0, 1.0, 1000.0 };

        private const double KG_TO_TON = 0.001;
        private const double KG_TO_LB = 2.204622431164631;
        private const double KG_TO_KIP = 0.002204622431164631;
        private const double KG_TO_N = 9.80665;
        private const double KG_TO_KN = 0.00980665;

        private const double TON_TO_KG = 1000.00;
        private const double TON_TO_KIP = 2.204622431164631;
        private const double TON_TO_N = 9806.65;
        private const double TON_TO_LB = 2204.622431164631;
        private const double TON_TO_KN = 9.80665;

        private const double LB_TO_KG = 0.45359240923251065;
        private const double LB_TO_TON = 0.0004535924092325107;
        private const double LB_TO_KIP = 0.001;
        private const double LB_TO_N = 4.448222;
        private const double LB_TO_KN = 0.004448222;

        private const double KIP_TO_TON = 0.4535924092325107;
        private const double KIP_TO_KG = 453.5924092325107;
        private const double KIP_TO_LB = 1000.00;
        private const double KIP_TO_N = 4448.222000000001;
        private const double KIP_TO_KN = 4.448222;

        private const double N_TO_TON = 0.00010197162129779283;
        private const double N_TO_KN = 0.001;
        private const double N_TO_KG = 0.10197162129779283;
        private const double N_TO_KIP = 0.00022480892365533912;
        private const double N_TO_LB = 0.22480892365533914;

        private const double KN_TO_N = 1000.0;
        private const double KN_TO_TON = 0.10197162129779283;
        private const double KN_TO_KN = 1.0;
        private const double KN_TO_KG = 101.97162129779284;
        private const double KN_TO_KIP = 0.2248089236553391;
        private const double KN_TO_LB = 224.80892365533913;

        /// <summary>
        /// Factor to convert from Newton (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_desired_units = factor_unit * value_in_Newton
        /// </summary>
        public static double Factor(EUnits Units)
        {
            switch (Units)
            {
                case EUnits.ton_m:
                case EUnits.ton_cm:
                    return Force.ton;
                case EUnits.kg_m:
                case EUnits.kg_cm:
                    return Force.kg;
                case EUnits.kip_ft:
                case EUnits.kip_in:
                    return Force.kip;
                case EUnits.lb_ft:
                case EUnits.lb_in:
                    return Force.lb;
                case EUnits.kN_m:
                case EUnits.kN_mm:
                    return Force.kN;
                case EUnits.N_m:
                case EUnits.N_mm:
                    return Force.N;
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    return 0.0;
            }
        }

        /// <summary>
        /// Factor to convert from Newton (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Newton = factor_unit * value_in_desired_units
        /// </summary>
        public static double kg
        {
            get { return KG_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from Newton (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Newton = factor_unit * value_in_desired_units
        /// </summary>
        public static double ton
        {
            get { return TON_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from Newton (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Newton = factor_unit * value_in_desired_units
        /// </summary>
        public static double kip
        {
            get { return KIP_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from Newton (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Newton = factor_unit * value_in_desired_units
        /// </summary>
        public static double lb
        {
            get { return LB_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from Newton (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Newton = factor_unit * value_in_desired_units
        /// </summary>
        public static double N
        {
            get { return N_TO[Units.CurrentAsInteger]; }
        }

        /// <summary>
        /// Factor to convert from Newton (C.I.) to the desired units.
        /// TO CONVERT A VALUE BY THIS UNIT USE: value_in_Newton = factor_unit * value_in_desired_units
        /// </summary>
        public static double kN
        {
            get { return KN_TO[Units.CurrentAsInteger]; }
        }
    }
}
