/*
 * Converts between weld sizes counted in sixteenths of an inch and lengths in the global unit
 * system, with GlobalUnitSystem.Length.In giving one inch.
 */
using Bentley.Structural.Units;
using System;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Plates
{
    public static class WeldTools
    {
        public static double WeldDToWeldSize(int WeldD)
        {
            return WeldD / 16.0 * GlobalUnitSystem.Length.In;
        }

        public static int WeldSizeToWeldD(double WeldSize)
        {
            // Rounds to the nearest sixteenth: 0.3 in gives 4.8, which becomes 5.
            return Convert.ToInt32(Math.Round(WeldSize * 16 / GlobalUnitSystem.Length.In));
        }
    }
}
