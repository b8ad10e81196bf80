
/*
 * Supplies the texts used in design reports, such as table headings, summary captions, anchor and
 * weld labels and yes/no words. Each is returned straight from a CDFStrings entry on every access,
 * with no caching or formatting here.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>
    /// Localized report texts
    /// </summary>
    public static class LanguageReport
    {
        #region Properties

        public static string Families { get { return CDFStrings.REPORT_SCR_00000001; } }

        public static string ReportType { get { return CDFStrings.REPORT_SCR_00000002; } }

        /// <summary>
        /// ReportSummaryAll and the four ReportSummaryMaxBy texts make up the set of summary
        /// captions, each reading its own entry.
        /// </summary>
        public static string ReportSummaryAll { get { return CDFStrings.REPORT_SCR_00000003; } }

        public static string ReportSummaryMaxByTag { get { return CDFStrings.REPORT_SCR_00000004; } }

        public static string ReportSummaryMaxByType { get { return CDFStrings.REPORT_SCR_00000005; } }

        public static string ReportSummaryMaxByFamily { get { return CDFStrings.REPORT_SCR_00000006; } }

        public static string ReportSummaryMaxByDescription { get { return CDFStrings.REPORT_SCR_00000007; } }

        /// <summary>
        /// The Heading properties through PermissibleHeading each map to a distinct entry, so
        /// changing one caption leaves the others untouched.
        /// </summary>
        public static string StrengthRatioHeading { get { return CDFStrings.REPORT_SCR_00000008; } }

        public static string ReferenceHeading { get { return CDFStrings.REPORT_SCR_00000009; } }

        public static string RequirementHeading { get { return CDFStrings.REPORT_SCR_0000000A; } }

        public static string VerificationHeading { get { return CDFStrings.REPORT_SCR_0000000B; } }

        public static string CapacityHeading { get { return CDFStrings.REPORT_SCR_0000000C; } }

        public static string UnitsHeading { get { return CDFStrings.REPORT_SCR_0000000D; } }

        public static string ValueHeading { get { return CDFStrings.REPORT_SCR_0000000E; } }

        public static string DemandHeading { get { return CDFStrings.REPORT_SCR_0000000F; } }

        public static string LCHeading { get { return CDFStrings.REPORT_SCR_00000010; } }

        public static string DimensionsHeading { get { return CDFStrings.REPORT_SCR_00000011; } }

        public static string MinValueHeading { get { return CDFStrings.REPORT_SCR_00000012; } }

        public static string MaxValueHeading { get { return CDFStrings.REPORT_SCR_00000013; } }

        public static string StatusHeading { get { return CDFStrings.REPORT_SCR_00000014; } }

        public static string MaxGlobalRatioHeading { get { return CDFStrings.REPORT_SCR_00000015; } }

        public static string PermissibleHeading { get { return CDFStrings.REPORT_SCR_00000016; } }

        public static string Warnings { get { return CDFStrings.REPORT_SCR_00000017; } }

        public static string NonLoadCombinations { get { return CDFStrings.REPORT_SCR_00000018; } }

        public static string WeldToFlange { get { return CDFStrings.REPORT_SCR_00000019; } }

        public static string Anchor { get { return CDFStrings.REPORT_SCR_0000001A; } }

        public static string AnchorShear { get { return CDFStrings.REPORT_SCR_0000001B; } }

        public static string AnchorTension { get { return CDFStrings.REPORT_SCR_0000001C; } }

        public static string AnchorTensionsTable { get { return CDFStrings.REPORT_SCR_0000001D; } }

        /// <summary>
        /// Transversal reads an entry numbered after Notation's, while Longitudinal's comes before
        /// it; the property names, not the key order, decide which text is shown.
        /// </summary>
        public static string Transversal { get { return CDFStrings.REPORT_SCR_00000021; } }

        public static string Longitudinal { get { return CDFStrings.REPORT_SCR_0000001F; } }

        public static string Notation { get { return CDFStrings.REPORT_SCR_00000020; } }

        /// <summary>
        /// BoolYes and BoolNo give the words for a true or false value in a report and read
        /// separate entries.
        /// </summary>
        public static string BoolYes { get { return CDFStrings.REPORT_SCR_00000022; } }

        public static string BoolNo { get { return CDFStrings.REPORT_SCR_00000023; } }

        #endregion
    }
}
