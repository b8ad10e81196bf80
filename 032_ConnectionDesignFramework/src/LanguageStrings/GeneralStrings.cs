
/*
 * Holds the label for the connection design stage, read from CDFStrings on every access.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>
    /// Localized general labels
    /// </summary>
    public static class GeneralStrings
    {
        #region Properties

        public static string StageDesigningConnections { get { return CDFStrings.LABEL_SCR_00000002; } }

        #endregion
    }
}
