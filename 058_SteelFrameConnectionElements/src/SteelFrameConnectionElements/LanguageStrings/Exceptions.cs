
namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>Strings to be shown in error messages.
    /// <para>Cadenas a ser mostradas en mensajes de error.</para></summary>
    public static class Exceptions
    {
        /// <summary>
        /// Message texts are read when the property is used, so an error raised under one culture
        /// shows that culture's text.
        /// </summary>
        public static string ConnectorTypeNotDefined { get { return SteelFrameStrings.ERROR_SCR_00000001; } }
        public static string MissingConnectorTypes { get { return SteelFrameStrings.ERROR_SCR_00000002; } }
        /// <summary>
        /// Message used when an integer value has no matching member in the enum it is converted
        /// to.
        /// </summary>
        public static string ValueDoesNotMatchWithEnumType { get { return SteelFrameStrings.ERROR_SCR_00000004; } }
    }
}
