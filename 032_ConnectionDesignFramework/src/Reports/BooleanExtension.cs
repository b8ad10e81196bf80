using ConnectionDesignFramework.LanguageStrings;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Extension for boolean. shows the text : Yes/No
    /// </summary>
    public static class BooleanExtension
    {
        /// <summary>
        /// Return the a Yes or No string value
        /// </summary>
        /// <param name="Value">
        /// The value that will be shown as Yes or No
        /// </param>
        public static string ToYesNoString(this bool Value)
        {
            // Returns the localized text, so the result depends on the current UI culture.
            if (!Value)
                return LanguageStrings.LanguageReport.BoolNo;
            return LanguageStrings.LanguageReport.BoolYes;
        }
    }
}
