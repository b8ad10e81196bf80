/*
 * Collects label names for the steel-frame framework. The constants are key strings returned
 * exactly as written, while the read-only properties return entries from SteelFrameStrings.
 */
namespace SteelFrameConnectionElements.LanguageStrings
{
    public static class SteelFrameFrameworkStrings
    {
        public const string DesignStandard = "LABEL_SCR_00000025";
        public const string ConnectorTypeDescription = "LABEL_SCR_00000026";
        public const string JointTypeDescription = "LABEL_SCR_00000027";
        public const string ConnectorName = "LABEL_SCR_00000028";
        public const string StructuralType = "LABEL_MAR_0000000D";

        /// <summary>
        /// Each getter reads the SteelFrameStrings entry on every access; nothing is stored here.
        /// </summary>
        public static string SteelFrameConnectionElements
        {
            get {return SteelFrameStrings.LABEL_JOA_00000001;}
        }

        public static string Materials
        {
            get { return SteelFrameStrings.TITLE_JOA_00000005; }
        }

        public static string Welds
        {
            get { return SteelFrameStrings.TITLE_JOA_00000006; }
        }

        public static string Sections
        {
            get { return SteelFrameStrings.TITLE_JOA_00000007; }
        }

        public static string Bolts
        {
            get { return SteelFrameStrings.TITLE_JOA_00000008; }
        }

        public static string Anchors
        {
            get { return SteelFrameStrings.TITLE_SCR_00000001; }
        }
    }
}
