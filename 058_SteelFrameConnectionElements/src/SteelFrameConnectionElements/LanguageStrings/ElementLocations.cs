
/*
 * Exposes twelve get-only text properties. Each one reads a single SteelFrameStrings member on
 * every access, so nothing is cached and the class keeps no state.
 */
namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>Strings to be shown in reports.
    /// <para>Cadenas a ser mostradas en reportes.</para></summary>
    public static class ElementLocations
    {
        /// <summary>
        /// The ten location texts read the consecutive keys REPORT_SCR_00000001 to
        /// REPORT_SCR_0000000A.
        /// </summary>
        public static string BothMembers { get { return SteelFrameStrings.REPORT_SCR_00000001; } }
        public static string BothMembersTop { get { return SteelFrameStrings.REPORT_SCR_00000002; } }
        public static string BothMembersBottom { get { return SteelFrameStrings.REPORT_SCR_00000003; } }
        public static string BeamSide { get { return SteelFrameStrings.REPORT_SCR_00000004; } }
        public static string BeamSideTop { get { return SteelFrameStrings.REPORT_SCR_00000005; } }
        public static string BeamSideBottom { get { return SteelFrameStrings.REPORT_SCR_00000006; } }
        public static string SupportSide { get { return SteelFrameStrings.REPORT_SCR_00000007; } }
        public static string SupportSideTop { get { return SteelFrameStrings.REPORT_SCR_00000008; } }
        public static string SupportSideBottom { get { return SteelFrameStrings.REPORT_SCR_00000009; } }
        public static string ColumnBase { get { return SteelFrameStrings.REPORT_SCR_0000000A; } }


        /// <summary>
        /// Outside and Inside come from the separate REPORT_SER run, so their keys do not continue
        /// the numbering above.
        /// </summary>
        public static string Outside { get { return SteelFrameStrings.REPORT_SER_00000001; } }
        public static string Inside { get { return SteelFrameStrings.REPORT_SER_00000002; } }
        
    }
}
