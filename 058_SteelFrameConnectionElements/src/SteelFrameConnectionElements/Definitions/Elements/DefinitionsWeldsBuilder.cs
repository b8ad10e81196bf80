/*
 * Turns weld data into weld info records. The alert overload passes the TValueAlertDbl object
 * itself, so the record gets the object rather than a number. The RWeldInfo overloads read the
 * plain WeldSize from either RWeldDataAlert or RWeldData, and can add a plate thickness.
 */
using SteelFrameConnectionElements.Definitions.Data;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public static class DefinitionsWeldsBuilder
    {
        public static RWeldInfoAlert CreateWeldInfoAlert(RWeldDataAlert Data)
        {
            return new RWeldInfoAlert(Data.Weld, Data.WeldType, Data.WeldSizeAlert);
        }

        public static RWeldInfo CreateWeldInfo(RWeldDataAlert Data)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize);
        }

        /// <summary>
        /// Same as the overload above, with the plate thickness passed on as a fourth argument to
        /// RWeldInfo.
        /// </summary>
        public static RWeldInfo CreateWeldInfo(RWeldDataAlert Data, double PlateThickness)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize, PlateThickness);
        }

        public static RWeldInfo CreateWeldInfo(RWeldData Data)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize);
        }

        public static RWeldInfo CreateWeldInfo(RWeldData Data, double PlateThickness)
        {
            return new RWeldInfo(Data.Weld, Data.WeldType, Data.WeldSize, PlateThickness);
        }
    }
}
