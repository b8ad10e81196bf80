using System;
using System.Windows.Forms;

//
// This file provides unit conversion helpers that are targered to exReport DLL only
//

namespace LBSExReports
{
    /// <summary>
    /// This class defines unit conversion helper that converts English unit to SI unit
    /// </summary>
    internal static class MetricConversion
    {
        //  Define conversion constants with multi-decimal places

        public const double NA = -1010.101; ////code provides for value that is useless for current prog; it is a dummy vaule here...

        public const double FEETOMETER = 0.3048; // m
        public const double INCHTOMM = 25.4; // mm
        public const double INCHTOM = 0.0254; // m
        public const double KIPTOKN = 4.4482216; //kN
        public const double KIPINTOKNMM = 112.98483333; // kN-mm
        /// <summary>
        /// Divides the kN-mm factor by 1000, so one kip-in is 0.11298483333 kN-m.
        /// </summary>
        public const double KIPINTOKNM = KIPINTOKNMM / 1000; // kn-m
        public const double KIPFTOKNM = 1.355818; // kN-m
        public const double KSITOMPA = 6.894757; // Mpa
        public const double KSIKIPFTOMPAKNM = 0.19664478385; // Mpa-kn-m
        public const double SQMETERPERSQFT = 0.09290304;
        public const double SQINCHTOSQMM = 645.16;

        public const double DEGREE_PER_RAD = (180d / Math.PI); // Degree per Radian

        public static bool m_isMetricGlobal = false; //allow other class to know user's unit system setup

        //helper fuction used when user is in metric setup mode
        public static double ConvertUnits(double val, double factor)
        {
            // Exact comparison lets the NA marker pass through unscaled. A marker that was already
            // scaled or rounded no longer matches and is converted like any value.
            if (val == NA)  //this is useless value here..
                return val;
            // For example, 2 kip with KIPTOKN gives 8.8964432 kN.
            return val * factor;
        }
    }
}
