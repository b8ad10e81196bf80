/*
 * Exposes the framework's localized texts as read-only static string properties. Each property
 * looks up its own key in the CDFStrings resources every time it is read, through one shared
 * ResourceManager that is created on first use. The settable Culture is passed with every lookup,
 * so changing it affects every later read at once. The key passed to GetString is a literal that
 * matches the property name, so renaming one without the other and the resource entry makes the
 * property return a different text or none.
 */
using System.Globalization;
using System.Resources;

namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>The framework's texts (CDFStrings.resx): error messages (format strings of the
    /// names they take), connection pad labels and tooltips, report headings.</summary>
    internal static class CDFStrings
    {
        /// <summary>
        /// Holds the single ResourceManager for the class. It stays null until the ResourceManager
        /// getter first runs, and every string property goes through that getter, so the first
        /// property read of any kind creates it.
        /// </summary>
        private static ResourceManager s_manager;

        /// <summary>
        /// Creates the manager lazily and returns the same instance afterwards. The base name must
        /// equal the manifest name of the embedded CDFStrings resources in this class's assembly.
        /// If no resources under that name can be found for the requested culture or the neutral
        /// one, GetString throws MissingManifestResourceException rather than returning null.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // The null test is the only guard. The field is private and assigned only here and
                // never reset, so the base name and assembly chosen on first use hold for the life
                // of the process.
                if (s_manager == null)
                    s_manager = new ResourceManager("ConnectionDesignFramework.LanguageStrings.CDFStrings", typeof(CDFStrings).Assembly);
                // Every later call returns this same instance, so all properties share one manager
                // and the resource sets it has already loaded.
                return s_manager;
            }
        }

        /// <summary>
        /// Passed unchanged to every GetString call. Its initial value is null, and while it is
        /// null ResourceManager uses the reading thread's CurrentUICulture, so texts follow the UI
        /// culture of whichever thread reads them. Setting it pins every property to that culture
        /// for all threads. A culture with no matching satellite resources falls back to the
        /// neutral resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Every property below follows the same pattern: a fresh lookup of its own name under
        /// Culture, with nothing cached in this class, so reading a property inside a loop repeats
        /// the lookup each time. If a key is absent from every resource set, GetString returns
        /// null, and the property passes that null on to its caller.
        /// </summary>
        public static string BUTTON_SCR_00000001 { get { return ResourceManager.GetString("BUTTON_SCR_00000001", Culture); } }

        public static string BUTTON_SCR_00000002 { get { return ResourceManager.GetString("BUTTON_SCR_00000002", Culture); } }

        public static string BUTTON_SCR_00000003 { get { return ResourceManager.GetString("BUTTON_SCR_00000003", Culture); } }

        public static string BUTTON_SCR_00000004 { get { return ResourceManager.GetString("BUTTON_SCR_00000004", Culture); } }

        public static string BUTTON_SCR_00000005 { get { return ResourceManager.GetString("BUTTON_SCR_00000005", Culture); } }

        /// <summary>
        /// The key literal must match the resource entry exactly. The default ResourceManager
        /// compares names case-sensitively, so the suffix must have the same letter case as in the
        /// resource file.
        /// </summary>
        public static string BUTTON_SCR_00000006 { get { return ResourceManager.GetString("BUTTON_SCR_00000006", Culture); } }

        public static string BUTTON_SCR_00000007 { get { return ResourceManager.GetString("BUTTON_SCR_00000007", Culture); } }

        public static string BUTTON_SCR_00000008 { get { return ResourceManager.GetString("BUTTON_SCR_00000008", Culture); } }

        public static string BUTTON_SCR_00000009 { get { return ResourceManager.GetString("BUTTON_SCR_00000009", Culture); } }

        /// <summary>
        /// This property follows the same case-sensitive match. A suffix written with a lower-case
        /// letter in the resources would make this getter return null.
        /// </summary>
        public static string BUTTON_SCR_0000000A { get { return ResourceManager.GetString("BUTTON_SCR_0000000A", Culture); } }

        /// <summary>
        /// A single-entry group follows the same rule as the others: the property name and the key
        /// string must agree character for character.
        /// </summary>
        public static string CHECKBOX_SCR_00000001 { get { return ResourceManager.GetString("CHECKBOX_SCR_00000001", Culture); } }

        /// <summary>
        /// Each DROPDOWN_ text is looked up separately, so one key can be present while the other
        /// returns null. Callers that need both must check each one.
        /// </summary>
        public static string DROPDOWN_SCR_00000001 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000001", Culture); } }

        public static string DROPDOWN_SCR_00000002 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000002", Culture); } }

        /// <summary>
        /// The ERROR_ texts are format strings. A caller passing one to string.Format must supply
        /// an argument for every placeholder index it contains, or string.Format throws
        /// FormatException. Extra arguments are ignored.
        /// </summary>
        public static string ERROR_JOA_00000001 { get { return ResourceManager.GetString("ERROR_JOA_00000001", Culture); } }

        public static string ERROR_JOA_00000002 { get { return ResourceManager.GetString("ERROR_JOA_00000002", Culture); } }

        public static string ERROR_JOA_00000003 { get { return ResourceManager.GetString("ERROR_JOA_00000003", Culture); } }

        /// <summary>
        /// The lookup happens when the property is read, not when the error is shown, so a message
        /// built early keeps the culture that was in force at that moment.
        /// </summary>
        public static string ERROR_ROD_00000001 { get { return ResourceManager.GetString("ERROR_ROD_00000001", Culture); } }

        public static string ERROR_ROD_00000002 { get { return ResourceManager.GetString("ERROR_ROD_00000002", Culture); } }

        public static string ERROR_ROD_00000003 { get { return ResourceManager.GetString("ERROR_ROD_00000003", Culture); } }

        /// <summary>
        /// Each getter in this block is independent of the others. Adding a key means adding both
        /// the resource entry and a property whose literal matches it, since nothing here
        /// enumerates the resources.
        /// </summary>
        public static string ERROR_SCR_00000001 { get { return ResourceManager.GetString("ERROR_SCR_00000001", Culture); } }

        public static string ERROR_SCR_00000002 { get { return ResourceManager.GetString("ERROR_SCR_00000002", Culture); } }

        public static string ERROR_SCR_00000003 { get { return ResourceManager.GetString("ERROR_SCR_00000003", Culture); } }

        public static string ERROR_SCR_00000004 { get { return ResourceManager.GetString("ERROR_SCR_00000004", Culture); } }

        public static string ERROR_SCR_00000005 { get { return ResourceManager.GetString("ERROR_SCR_00000005", Culture); } }

        public static string ERROR_SCR_00000006 { get { return ResourceManager.GetString("ERROR_SCR_00000006", Culture); } }

        public static string ERROR_SCR_00000007 { get { return ResourceManager.GetString("ERROR_SCR_00000007", Culture); } }

        public static string ERROR_SCR_00000008 { get { return ResourceManager.GetString("ERROR_SCR_00000008", Culture); } }

        public static string ERROR_SCR_00000009 { get { return ResourceManager.GetString("ERROR_SCR_00000009", Culture); } }

        public static string ERROR_SCR_0000000A { get { return ResourceManager.GetString("ERROR_SCR_0000000A", Culture); } }

        public static string ERROR_SCR_0000000B { get { return ResourceManager.GetString("ERROR_SCR_0000000B", Culture); } }

        public static string ERROR_SCR_0000000C { get { return ResourceManager.GetString("ERROR_SCR_0000000C", Culture); } }

        public static string ERROR_SCR_0000000D { get { return ResourceManager.GetString("ERROR_SCR_0000000D", Culture); } }

        public static string ERROR_SCR_0000000E { get { return ResourceManager.GetString("ERROR_SCR_0000000E", Culture); } }

        public static string ERROR_SCR_0000000F { get { return ResourceManager.GetString("ERROR_SCR_0000000F", Culture); } }

        public static string ERROR_SCR_00000010 { get { return ResourceManager.GetString("ERROR_SCR_00000010", Culture); } }

        public static string ERROR_SCR_00000011 { get { return ResourceManager.GetString("ERROR_SCR_00000011", Culture); } }

        public static string ERROR_SCR_00000012 { get { return ResourceManager.GetString("ERROR_SCR_00000012", Culture); } }

        public static string ERROR_SCR_00000013 { get { return ResourceManager.GetString("ERROR_SCR_00000013", Culture); } }

        /// <summary>
        /// As with the other error texts, the placeholder count of the stored string, not this
        /// getter, decides how many arguments a formatting caller must pass.
        /// </summary>
        public static string ERROR_SCR_00000014 { get { return ResourceManager.GetString("ERROR_SCR_00000014", Culture); } }

        public static string ERROR_SCR_00000015 { get { return ResourceManager.GetString("ERROR_SCR_00000015", Culture); } }

        public static string ERROR_SCR_00000016 { get { return ResourceManager.GetString("ERROR_SCR_00000016", Culture); } }

        public static string ERROR_SCR_00000017 { get { return ResourceManager.GetString("ERROR_SCR_00000017", Culture); } }

        public static string ERROR_SCR_00000018 { get { return ResourceManager.GetString("ERROR_SCR_00000018", Culture); } }

        public static string ERROR_SCR_00000019 { get { return ResourceManager.GetString("ERROR_SCR_00000019", Culture); } }

        public static string ERROR_SCR_0000001A { get { return ResourceManager.GetString("ERROR_SCR_0000001A", Culture); } }

        public static string ERROR_SCR_0000001B { get { return ResourceManager.GetString("ERROR_SCR_0000001B", Culture); } }

        public static string ERROR_SCR_0000001C { get { return ResourceManager.GetString("ERROR_SCR_0000001C", Culture); } }

        public static string ERROR_SCR_0000001D { get { return ResourceManager.GetString("ERROR_SCR_0000001D", Culture); } }

        public static string ERROR_SCR_0000001E { get { return ResourceManager.GetString("ERROR_SCR_0000001E", Culture); } }

        public static string ERROR_SCR_0000001F { get { return ResourceManager.GetString("ERROR_SCR_0000001F", Culture); } }

        public static string ERROR_SCR_00000020 { get { return ResourceManager.GetString("ERROR_SCR_00000020", Culture); } }

        public static string ERROR_SCR_00000021 { get { return ResourceManager.GetString("ERROR_SCR_00000021", Culture); } }

        public static string ERROR_SCR_00000022 { get { return ResourceManager.GetString("ERROR_SCR_00000022", Culture); } }

        public static string ERROR_SCR_00000023 { get { return ResourceManager.GetString("ERROR_SCR_00000023", Culture); } }

        /// <summary>
        /// This getter does not depend on the property before it. Each one resolves only its own
        /// literal key.
        /// </summary>
        public static string ERROR_SCR_00000025 { get { return ResourceManager.GetString("ERROR_SCR_00000025", Culture); } }

        public static string ERROR_SCR_00000026 { get { return ResourceManager.GetString("ERROR_SCR_00000026", Culture); } }

        public static string ERROR_SCR_00000027 { get { return ResourceManager.GetString("ERROR_SCR_00000027", Culture); } }

        public static string ERROR_SCR_00000028 { get { return ResourceManager.GetString("ERROR_SCR_00000028", Culture); } }

        public static string ERROR_SCR_00000029 { get { return ResourceManager.GetString("ERROR_SCR_00000029", Culture); } }

        public static string ERROR_SCR_0000002A { get { return ResourceManager.GetString("ERROR_SCR_0000002A", Culture); } }

        public static string ERROR_SCR_0000002B { get { return ResourceManager.GetString("ERROR_SCR_0000002B", Culture); } }

        public static string ERROR_SCR_0000002C { get { return ResourceManager.GetString("ERROR_SCR_0000002C", Culture); } }

        public static string ERROR_SCR_0000002D { get { return ResourceManager.GetString("ERROR_SCR_0000002D", Culture); } }

        public static string ERROR_SCR_0000002E { get { return ResourceManager.GetString("ERROR_SCR_0000002E", Culture); } }

        public static string ERROR_SCR_0000002F { get { return ResourceManager.GetString("ERROR_SCR_0000002F", Culture); } }

        public static string ERROR_SCR_00000030 { get { return ResourceManager.GetString("ERROR_SCR_00000030", Culture); } }

        public static string ERROR_SCR_00000031 { get { return ResourceManager.GetString("ERROR_SCR_00000031", Culture); } }

        /// <summary>
        /// Values are returned exactly as stored in the resources. Nothing here trims, escapes or
        /// formats them.
        /// </summary>
        public static string GROUPBOX_SCR_00000001 { get { return ResourceManager.GetString("GROUPBOX_SCR_00000001", Culture); } }

        public static string GROUPBOX_SCR_00000002 { get { return ResourceManager.GetString("GROUPBOX_SCR_00000002", Culture); } }

        public static string GROUPBOX_SCR_00000003 { get { return ResourceManager.GetString("GROUPBOX_SCR_00000003", Culture); } }

        public static string GROUPBOX_SCR_00000004 { get { return ResourceManager.GetString("GROUPBOX_SCR_00000004", Culture); } }

        public static string GROUPBOX_SCR_00000005 { get { return ResourceManager.GetString("GROUPBOX_SCR_00000005", Culture); } }

        public static string GROUPBOX_SCR_00000006 { get { return ResourceManager.GetString("GROUPBOX_SCR_00000006", Culture); } }

        /// <summary>
        /// LABEL_ texts go through the same manager and culture as every other group, so a Culture
        /// change affects them in the same way.
        /// </summary>
        public static string LABEL_SCR_00000001 { get { return ResourceManager.GetString("LABEL_SCR_00000001", Culture); } }

        public static string LABEL_SCR_00000002 { get { return ResourceManager.GetString("LABEL_SCR_00000002", Culture); } }

        /// <summary>
        /// While Culture is null, a message built on a worker thread uses that thread's UI culture,
        /// which can differ from the one in force on the thread that displays it.
        /// </summary>
        public static string MESSAGE_JOA_00000001 { get { return ResourceManager.GetString("MESSAGE_JOA_00000001", Culture); } }

        public static string MESSAGE_JOA_00000002 { get { return ResourceManager.GetString("MESSAGE_JOA_00000002", Culture); } }

        public static string MESSAGE_JOA_00000003 { get { return ResourceManager.GetString("MESSAGE_JOA_00000003", Culture); } }

        public static string MESSAGE_JOA_00000004 { get { return ResourceManager.GetString("MESSAGE_JOA_00000004", Culture); } }

        public static string MESSAGE_JOA_00000005 { get { return ResourceManager.GetString("MESSAGE_JOA_00000005", Culture); } }

        /// <summary>
        /// MESSAGE_SCR_ texts are looked up like the rest. The result is null only when no resource
        /// set down the fallback chain holds the key.
        /// </summary>
        public static string MESSAGE_SCR_00000001 { get { return ResourceManager.GetString("MESSAGE_SCR_00000001", Culture); } }

        public static string MESSAGE_SCR_00000004 { get { return ResourceManager.GetString("MESSAGE_SCR_00000004", Culture); } }

        public static string MESSAGE_SCR_00000005 { get { return ResourceManager.GetString("MESSAGE_SCR_00000005", Culture); } }

        public static string MESSAGE_SCR_00000006 { get { return ResourceManager.GetString("MESSAGE_SCR_00000006", Culture); } }

        /// <summary>
        /// Each RADIO_ property returns a new lookup result on every read. Code that compares
        /// option texts should compare string values, not references.
        /// </summary>
        public static string RADIO_SCR_00000001 { get { return ResourceManager.GetString("RADIO_SCR_00000001", Culture); } }

        public static string RADIO_SCR_00000002 { get { return ResourceManager.GetString("RADIO_SCR_00000002", Culture); } }

        public static string RADIO_SCR_00000003 { get { return ResourceManager.GetString("RADIO_SCR_00000003", Culture); } }

        public static string RADIO_SCR_00000004 { get { return ResourceManager.GetString("RADIO_SCR_00000004", Culture); } }

        public static string RADIO_SCR_00000005 { get { return ResourceManager.GetString("RADIO_SCR_00000005", Culture); } }

        public static string RADIO_SCR_00000006 { get { return ResourceManager.GetString("RADIO_SCR_00000006", Culture); } }

        public static string RADIO_SCR_00000007 { get { return ResourceManager.GetString("RADIO_SCR_00000007", Culture); } }

        public static string RADIO_SCR_00000008 { get { return ResourceManager.GetString("RADIO_SCR_00000008", Culture); } }

        /// <summary>
        /// Report texts are fetched with one lookup per read. A report that reads the same property
        /// for many rows repeats that lookup for each row.
        /// </summary>
        public static string REPORT_SCR_00000001 { get { return ResourceManager.GetString("REPORT_SCR_00000001", Culture); } }

        public static string REPORT_SCR_00000002 { get { return ResourceManager.GetString("REPORT_SCR_00000002", Culture); } }

        public static string REPORT_SCR_00000003 { get { return ResourceManager.GetString("REPORT_SCR_00000003", Culture); } }

        public static string REPORT_SCR_00000004 { get { return ResourceManager.GetString("REPORT_SCR_00000004", Culture); } }

        public static string REPORT_SCR_00000005 { get { return ResourceManager.GetString("REPORT_SCR_00000005", Culture); } }

        public static string REPORT_SCR_00000006 { get { return ResourceManager.GetString("REPORT_SCR_00000006", Culture); } }

        public static string REPORT_SCR_00000007 { get { return ResourceManager.GetString("REPORT_SCR_00000007", Culture); } }

        public static string REPORT_SCR_00000008 { get { return ResourceManager.GetString("REPORT_SCR_00000008", Culture); } }

        public static string REPORT_SCR_00000009 { get { return ResourceManager.GetString("REPORT_SCR_00000009", Culture); } }

        public static string REPORT_SCR_0000000A { get { return ResourceManager.GetString("REPORT_SCR_0000000A", Culture); } }

        public static string REPORT_SCR_0000000B { get { return ResourceManager.GetString("REPORT_SCR_0000000B", Culture); } }

        public static string REPORT_SCR_0000000C { get { return ResourceManager.GetString("REPORT_SCR_0000000C", Culture); } }

        public static string REPORT_SCR_0000000D { get { return ResourceManager.GetString("REPORT_SCR_0000000D", Culture); } }

        public static string REPORT_SCR_0000000E { get { return ResourceManager.GetString("REPORT_SCR_0000000E", Culture); } }

        public static string REPORT_SCR_0000000F { get { return ResourceManager.GetString("REPORT_SCR_0000000F", Culture); } }

        public static string REPORT_SCR_00000010 { get { return ResourceManager.GetString("REPORT_SCR_00000010", Culture); } }

        public static string REPORT_SCR_00000011 { get { return ResourceManager.GetString("REPORT_SCR_00000011", Culture); } }

        public static string REPORT_SCR_00000012 { get { return ResourceManager.GetString("REPORT_SCR_00000012", Culture); } }

        /// <summary>
        /// Later REPORT_ keys are resolved in the same way as the first ones. Their position in
        /// this class has no effect on lookup order or cost.
        /// </summary>
        public static string REPORT_SCR_00000013 { get { return ResourceManager.GetString("REPORT_SCR_00000013", Culture); } }

        public static string REPORT_SCR_00000014 { get { return ResourceManager.GetString("REPORT_SCR_00000014", Culture); } }

        public static string REPORT_SCR_00000015 { get { return ResourceManager.GetString("REPORT_SCR_00000015", Culture); } }

        public static string REPORT_SCR_00000016 { get { return ResourceManager.GetString("REPORT_SCR_00000016", Culture); } }

        public static string REPORT_SCR_00000017 { get { return ResourceManager.GetString("REPORT_SCR_00000017", Culture); } }

        public static string REPORT_SCR_00000018 { get { return ResourceManager.GetString("REPORT_SCR_00000018", Culture); } }

        public static string REPORT_SCR_00000019 { get { return ResourceManager.GetString("REPORT_SCR_00000019", Culture); } }

        public static string REPORT_SCR_0000001A { get { return ResourceManager.GetString("REPORT_SCR_0000001A", Culture); } }

        public static string REPORT_SCR_0000001B { get { return ResourceManager.GetString("REPORT_SCR_0000001B", Culture); } }

        public static string REPORT_SCR_0000001C { get { return ResourceManager.GetString("REPORT_SCR_0000001C", Culture); } }

        public static string REPORT_SCR_0000001D { get { return ResourceManager.GetString("REPORT_SCR_0000001D", Culture); } }

        public static string REPORT_SCR_0000001F { get { return ResourceManager.GetString("REPORT_SCR_0000001F", Culture); } }

        public static string REPORT_SCR_00000020 { get { return ResourceManager.GetString("REPORT_SCR_00000020", Culture); } }

        public static string REPORT_SCR_00000021 { get { return ResourceManager.GetString("REPORT_SCR_00000021", Culture); } }

        public static string REPORT_SCR_00000022 { get { return ResourceManager.GetString("REPORT_SCR_00000022", Culture); } }

        public static string REPORT_SCR_00000023 { get { return ResourceManager.GetString("REPORT_SCR_00000023", Culture); } }

        /// <summary>
        /// TITLE_ texts share the same fallback rules. A culture without its own entry gets the
        /// neutral text instead of null.
        /// </summary>
        public static string TITLE_JOA_00000001 { get { return ResourceManager.GetString("TITLE_JOA_00000001", Culture); } }

        public static string TITLE_JOA_00000002 { get { return ResourceManager.GetString("TITLE_JOA_00000002", Culture); } }

        public static string TITLE_MAR_00000001 { get { return ResourceManager.GetString("TITLE_MAR_00000001", Culture); } }

        public static string TITLE_SCR_00000002 { get { return ResourceManager.GetString("TITLE_SCR_00000002", Culture); } }

        /// <summary>
        /// TOOLTIP_ texts are read when the property is read. A tooltip assigned once keeps that
        /// text even if Culture changes later.
        /// </summary>
        public static string TOOLTIP_SCR_00000001 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000001", Culture); } }

        public static string TOOLTIP_SCR_00000002 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000002", Culture); } }

        public static string TOOLTIP_SCR_00000003 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000003", Culture); } }

        public static string TOOLTIP_SCR_00000004 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000004", Culture); } }

        public static string TOOLTIP_SCR_00000005 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000005", Culture); } }

        public static string TOOLTIP_SCR_00000006 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000006", Culture); } }

        public static string TOOLTIP_SCR_00000007 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000007", Culture); } }

        public static string TOOLTIP_SCR_00000008 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000008", Culture); } }

        public static string TOOLTIP_SCR_00000009 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000009", Culture); } }

        public static string TOOLTIP_SCR_0000000A { get { return ResourceManager.GetString("TOOLTIP_SCR_0000000A", Culture); } }

        public static string TOOLTIP_SCR_0000000B { get { return ResourceManager.GetString("TOOLTIP_SCR_0000000B", Culture); } }

        public static string TOOLTIP_SCR_0000000C { get { return ResourceManager.GetString("TOOLTIP_SCR_0000000C", Culture); } }

        public static string TOOLTIP_SCR_0000000D { get { return ResourceManager.GetString("TOOLTIP_SCR_0000000D", Culture); } }

        public static string TOOLTIP_SCR_0000000E { get { return ResourceManager.GetString("TOOLTIP_SCR_0000000E", Culture); } }

        public static string TOOLTIP_SCR_0000000F { get { return ResourceManager.GetString("TOOLTIP_SCR_0000000F", Culture); } }

        public static string TOOLTIP_SCR_00000010 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000010", Culture); } }

        public static string TOOLTIP_SCR_00000011 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000011", Culture); } }

        public static string TOOLTIP_SCR_00000012 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000012", Culture); } }

        public static string TOOLTIP_SCR_00000013 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000013", Culture); } }

        public static string TOOLTIP_SCR_00000014 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000014", Culture); } }

        public static string TOOLTIP_SCR_00000015 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000015", Culture); } }

        public static string TOOLTIP_SCR_00000016 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000016", Culture); } }

        public static string TOOLTIP_SCR_00000017 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000017", Culture); } }

        public static string TOOLTIP_SCR_00000018 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000018", Culture); } }

        public static string TOOLTIP_SCR_00000019 { get { return ResourceManager.GetString("TOOLTIP_SCR_00000019", Culture); } }

        /// <summary>
        /// This is the last accessor. Every string property in the class is read-only, so Culture
        /// is the only state a caller can change, and it affects all of them together.
        /// </summary>
        public static string TOOLTIP_SCR_0000001A { get { return ResourceManager.GetString("TOOLTIP_SCR_0000001A", Culture); } }
    }
}
