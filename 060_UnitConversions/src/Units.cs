using System;

namespace UnitConversions
{
    public static class Units
    {
        private static EUnits mCurrent = EUnits.kip_in;

        public static EUnits Current
        {
            get { return mCurrent; }
            set { mCurrent = value; }
        }

        public static int CurrentAsInteger
        {
            get { return (int)Current; }
        }

        public static EUnits StringToEUnits(string Label)
        {
            switch (Label.Trim().ToLower())
            {
                case "ton_m":
                    return EUnits.ton_m;
                case "kg_m":
                    return EUnits.kg_m;
                case "ton_cm":
                    return EUnits.ton_cm;
                case "kg_cm":
                    return EUnits.kg_cm;
                case "kip_ft":
                    return EUnits.kip_ft;
                case "lb_ft":
                    return EUnits.lb_ft;
                case "kip_in":
                    return EUnits.kip_in;
                case "lb_in":
                    return EUnits.lb_in;
                case "kn_m":
                    return EUnits.kN_m;
                case "n_m":
                    return EUnits.N_m;
                case "kn_mm":
                    return EUnits.kN_mm;
                case "n_mm":
                    return EUnits.N_mm;
                default:
#if DEBUG
                    System.Diagnostics.Debug.Assert(false);
#endif
                    return EUnits.N_mm;
            }
        }
    }
}
