/*
 * Provides localized text as static string properties. Each property asks one shared
 * ResourceManager for the entry whose key is the same as the property's name. The manager is built
 * the first time it is needed, from resources embedded in this class's own assembly. Every
 * property passes the shared Culture value on every read and stores nothing, so changing Culture
 * changes what the next read returns. A lookup walks the standard fallback chain, from the
 * requested culture through its parent cultures to the neutral resources, and a key found nowhere
 * comes back as null. No call order is required, because reading any property builds the manager
 * if it does not exist yet.
 */
using System.Globalization;
using System.Resources;

namespace AASHTOConnectionDesign.LanguageStrings
{
    /// <summary>The AASHTO splice component's texts (AASHTOStrings.resx): input labels and groups, list
    /// entries, capacity names, error messages and report headings, shared with the view models.</summary>
    public static class AASHTOStrings
    {
        /// <summary>
        /// Holds the single manager that every accessor uses. It stays null until the
        /// ResourceManager getter first runs and is never reset after that. All later lookups
        /// therefore go through the same instance and share its per-culture cache of loaded
        /// resource sets, so a culture's resources are opened once rather than on every property
        /// read.
        /// </summary>
        private static ResourceManager s_manager;

        /// <summary>
        /// Public, so other code can read a key that has no typed property, for example
        /// ResourceManager.GetString("LABEL_SCR_00000002", Culture), and get exactly what the
        /// matching property would return. Passing a different culture in such a direct call
        /// bypasses the shared Culture setting for that one lookup only.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on the first read rather than in a static initializer.
                // Touching the class for any other reason, or reading only Culture, loads no
                // resources at all. Once this branch has run, the field is non-null for the rest
                // of the process and the branch is skipped.
                if (s_manager == null)
                    s_manager = new ResourceManager("AASHTOConnectionDesign.LanguageStrings.AASHTOStrings", typeof(AASHTOStrings).Assembly);
                // Every accessor below goes through this getter, so whichever property is read
                // first creates the manager.
                return s_manager;
            }
        }

        /// <summary>
        /// Null until something assigns it. GetString treats a null culture as the calling thread's
        /// CurrentUICulture, so by default each thread sees text for its own UI culture. Because
        /// the property is static, assigning a value pins every accessor on every thread to that
        /// one culture. Setting it back to null restores the per-thread behaviour.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Every accessor has this shape: it reads ResourceManager and Culture again on each access
        /// and returns GetString's result unchanged. Example: with Culture null and a UI culture of
        /// fr-CA, the lookup tries an fr-CA resource set, then fr, then the neutral set embedded in
        /// this assembly. The first set that holds the key supplies the text.
        /// </summary>
        public static string DROPDOWN_DEI_00000001 { get { return ResourceManager.GetString("DROPDOWN_DEI_00000001", Culture); } }

        /// <summary>
        /// Results are not stored here. A string that a caller already holds keeps its old language
        /// after Culture changes, and only a fresh read of the property reflects the new setting.
        /// Anything that displays these texts must read them again after a culture switch if it is
        /// to update.
        /// </summary>
        public static string DROPDOWN_DEI_00000002 { get { return ResourceManager.GetString("DROPDOWN_DEI_00000002", Culture); } }

        /// <summary>
        /// Setting Culture to a culture that has no satellite resources is not an error. The lookup
        /// walks up to the neutral resources and returns their text, so the result looks as if no
        /// culture had been chosen.
        /// </summary>
        public static string DROPDOWN_DEI_00000003 { get { return ResourceManager.GetString("DROPDOWN_DEI_00000003", Culture); } }

        /// <summary>
        /// Passing CultureInfo.InvariantCulture, either through Culture or directly, skips the
        /// satellite search entirely and reads straight from the neutral resources embedded in this
        /// assembly.
        /// </summary>
        public static string DROPDOWN_DEI_00000004 { get { return ResourceManager.GetString("DROPDOWN_DEI_00000004", Culture); } }

        /// <summary>
        /// When no set in the fallback chain contains the key, GetString returns null rather than
        /// throwing. In C#, concatenating that null into a larger string simply adds nothing, so an
        /// absent entry can appear as blank text instead of an error.
        /// </summary>
        public static string DROPDOWN_DEI_00000005 { get { return ResourceManager.GetString("DROPDOWN_DEI_00000005", Culture); } }

        /// <summary>
        /// DROPDOWN_DEI runs from …01 to …06 without gaps, giving six accessors, and closes here.
        /// </summary>
        public static string DROPDOWN_DEI_00000006 { get { return ResourceManager.GetString("DROPDOWN_DEI_00000006", Culture); } }

        /// <summary>
        /// The key literal must match the property name character for character. The manager keeps
        /// its default IgnoreCase of false, so lookups are case-sensitive. Renaming either the
        /// property or its literal on its own makes the accessor return null without any
        /// compile-time sign.
        /// </summary>
        public static string DROPDOWN_JOA_00000001 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000001", Culture); } }

        /// <summary>
        /// Suffixes are hexadecimal, which is why …0000000E sorts after …00000001 and before
        /// …00000010. A jump between neighbouring suffixes only means that no typed accessor is
        /// declared for the skipped values.
        /// </summary>
        public static string DROPDOWN_JOA_0000000E { get { return ResourceManager.GetString("DROPDOWN_JOA_0000000E", Culture); } }

        public static string DROPDOWN_JOA_00000010 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000010", Culture); } }

        public static string DROPDOWN_JOA_00000011 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000011", Culture); } }

        public static string DROPDOWN_JOA_00000012 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000012", Culture); } }

        /// <summary>
        /// Within each group, properties are kept in ascending order of suffix, and groups sit in
        /// alphabetical order of their middle token. A new entry placed by that rule keeps the list
        /// easy to scan by eye.
        /// </summary>
        public static string DROPDOWN_JOA_00000019 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000019", Culture); } }

        public static string DROPDOWN_JOA_0000001F { get { return ResourceManager.GetString("DROPDOWN_JOA_0000001F", Culture); } }

        public static string DROPDOWN_JOA_00000035 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000035", Culture); } }

        /// <summary>
        /// DROPDOWN_JOA is sparse: its suffixes jump from …35 to …82 and then climb in small steps
        /// up to …9F, sixteen accessors in all.
        /// </summary>
        public static string DROPDOWN_JOA_00000082 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000082", Culture); } }

        public static string DROPDOWN_JOA_00000083 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000083", Culture); } }

        public static string DROPDOWN_JOA_00000089 { get { return ResourceManager.GetString("DROPDOWN_JOA_00000089", Culture); } }

        public static string DROPDOWN_JOA_0000008A { get { return ResourceManager.GetString("DROPDOWN_JOA_0000008A", Culture); } }

        /// <summary>
        /// The …9C to …9F run at the end of this group is contiguous, so these four keys sit side
        /// by side.
        /// </summary>
        public static string DROPDOWN_JOA_0000009C { get { return ResourceManager.GetString("DROPDOWN_JOA_0000009C", Culture); } }

        public static string DROPDOWN_JOA_0000009D { get { return ResourceManager.GetString("DROPDOWN_JOA_0000009D", Culture); } }

        public static string DROPDOWN_JOA_0000009E { get { return ResourceManager.GetString("DROPDOWN_JOA_0000009E", Culture); } }

        public static string DROPDOWN_JOA_0000009F { get { return ResourceManager.GetString("DROPDOWN_JOA_0000009F", Culture); } }

        /// <summary>
        /// DROPDOWN_RCL has just this one accessor. It follows the same rules as the others,
        /// including the null result when its key is absent.
        /// </summary>
        public static string DROPDOWN_RCL_00000001 { get { return ResourceManager.GetString("DROPDOWN_RCL_00000001", Culture); } }

        /// <summary>
        /// The DROPDOWN_SCR run covers …1D to …28 without gaps, so each suffix in that range has
        /// exactly one accessor, twelve in all.
        /// </summary>
        public static string DROPDOWN_SCR_0000001D { get { return ResourceManager.GetString("DROPDOWN_SCR_0000001D", Culture); } }

        public static string DROPDOWN_SCR_0000001E { get { return ResourceManager.GetString("DROPDOWN_SCR_0000001E", Culture); } }

        public static string DROPDOWN_SCR_0000001F { get { return ResourceManager.GetString("DROPDOWN_SCR_0000001F", Culture); } }

        public static string DROPDOWN_SCR_00000020 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000020", Culture); } }

        /// <summary>
        /// Because each of these getters is a separate expression with its own literal, copying one
        /// line to add a key means editing both the property name and the string. Leaving the
        /// copied literal in place would quietly return the neighbour's text.
        /// </summary>
        public static string DROPDOWN_SCR_00000021 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000021", Culture); } }

        public static string DROPDOWN_SCR_00000022 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000022", Culture); } }

        public static string DROPDOWN_SCR_00000023 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000023", Culture); } }

        public static string DROPDOWN_SCR_00000024 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000024", Culture); } }

        public static string DROPDOWN_SCR_00000025 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000025", Culture); } }

        public static string DROPDOWN_SCR_00000026 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000026", Culture); } }

        public static string DROPDOWN_SCR_00000027 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000027", Culture); } }

        public static string DROPDOWN_SCR_00000028 { get { return ResourceManager.GetString("DROPDOWN_SCR_00000028", Culture); } }

        /// <summary>
        /// If an entry stored under one of these keys held something other than a string, such as
        /// an image, GetString would throw InvalidOperationException for that key instead of
        /// returning a value. Every key read here therefore has to be a string entry.
        /// </summary>
        public static string DROPDOWN_SER_00000003 { get { return ResourceManager.GetString("DROPDOWN_SER_00000003", Culture); } }

        public static string DROPDOWN_SER_00000004 { get { return ResourceManager.GetString("DROPDOWN_SER_00000004", Culture); } }

        public static string DROPDOWN_SER_00000005 { get { return ResourceManager.GetString("DROPDOWN_SER_00000005", Culture); } }

        public static string DROPDOWN_SER_00000006 { get { return ResourceManager.GetString("DROPDOWN_SER_00000006", Culture); } }

        /// <summary>
        /// DROPDOWN_SER covers …03 to …07 without gaps; its first accessor is at …03.
        /// </summary>
        public static string DROPDOWN_SER_00000007 { get { return ResourceManager.GetString("DROPDOWN_SER_00000007", Culture); } }

        /// <summary>
        /// The ERROR accessors behave like all the others, so an error text whose key cannot be
        /// found comes back as null. This class supplies no placeholder for that case.
        /// </summary>
        public static string ERROR_DEI_00000001 { get { return ResourceManager.GetString("ERROR_DEI_00000001", Culture); } }

        /// <summary>
        /// ERROR_SCR suffixes are sparse, for example …03 then …05, and …08 then …0B. A key with a
        /// skipped suffix can still be read through ResourceManager.GetString, but it has no typed
        /// property.
        /// </summary>
        public static string ERROR_SCR_00000001 { get { return ResourceManager.GetString("ERROR_SCR_00000001", Culture); } }

        public static string ERROR_SCR_00000002 { get { return ResourceManager.GetString("ERROR_SCR_00000002", Culture); } }

        public static string ERROR_SCR_00000003 { get { return ResourceManager.GetString("ERROR_SCR_00000003", Culture); } }

        public static string ERROR_SCR_00000005 { get { return ResourceManager.GetString("ERROR_SCR_00000005", Culture); } }

        public static string ERROR_SCR_00000007 { get { return ResourceManager.GetString("ERROR_SCR_00000007", Culture); } }

        public static string ERROR_SCR_00000008 { get { return ResourceManager.GetString("ERROR_SCR_00000008", Culture); } }

        public static string ERROR_SCR_0000000B { get { return ResourceManager.GetString("ERROR_SCR_0000000B", Culture); } }

        public static string ERROR_SCR_0000000D { get { return ResourceManager.GetString("ERROR_SCR_0000000D", Culture); } }

        public static string ERROR_SCR_0000000F { get { return ResourceManager.GetString("ERROR_SCR_0000000F", Culture); } }

        /// <summary>
        /// The suffixes jump here from …0F to …27, and the group then ends at …46, for fifteen
        /// ERROR_SCR accessors.
        /// </summary>
        public static string ERROR_SCR_00000027 { get { return ResourceManager.GetString("ERROR_SCR_00000027", Culture); } }

        public static string ERROR_SCR_00000029 { get { return ResourceManager.GetString("ERROR_SCR_00000029", Culture); } }

        public static string ERROR_SCR_00000033 { get { return ResourceManager.GetString("ERROR_SCR_00000033", Culture); } }

        public static string ERROR_SCR_0000003F { get { return ResourceManager.GetString("ERROR_SCR_0000003F", Culture); } }

        public static string ERROR_SCR_00000045 { get { return ResourceManager.GetString("ERROR_SCR_00000045", Culture); } }

        public static string ERROR_SCR_00000046 { get { return ResourceManager.GetString("ERROR_SCR_00000046", Culture); } }

        /// <summary>
        /// ERROR_SER holds only …01 and …02.
        /// </summary>
        public static string ERROR_SER_00000001 { get { return ResourceManager.GetString("ERROR_SER_00000001", Culture); } }

        public static string ERROR_SER_00000002 { get { return ResourceManager.GetString("ERROR_SER_00000002", Culture); } }

        /// <summary>
        /// LABEL_DEI runs without gaps from …01 to …40, which is 64 accessors. Its hexadecimal
        /// suffixes are a direct record of how many keys the group holds.
        /// </summary>
        public static string LABEL_DEI_00000001 { get { return ResourceManager.GetString("LABEL_DEI_00000001", Culture); } }

        public static string LABEL_DEI_00000002 { get { return ResourceManager.GetString("LABEL_DEI_00000002", Culture); } }

        public static string LABEL_DEI_00000003 { get { return ResourceManager.GetString("LABEL_DEI_00000003", Culture); } }

        public static string LABEL_DEI_00000004 { get { return ResourceManager.GetString("LABEL_DEI_00000004", Culture); } }

        public static string LABEL_DEI_00000005 { get { return ResourceManager.GetString("LABEL_DEI_00000005", Culture); } }

        public static string LABEL_DEI_00000006 { get { return ResourceManager.GetString("LABEL_DEI_00000006", Culture); } }

        public static string LABEL_DEI_00000007 { get { return ResourceManager.GetString("LABEL_DEI_00000007", Culture); } }

        public static string LABEL_DEI_00000008 { get { return ResourceManager.GetString("LABEL_DEI_00000008", Culture); } }

        public static string LABEL_DEI_00000009 { get { return ResourceManager.GetString("LABEL_DEI_00000009", Culture); } }

        /// <summary>
        /// Hexadecimal ordering again: …0A comes straight after …09, and further down …10 comes
        /// straight after …0F.
        /// </summary>
        public static string LABEL_DEI_0000000A { get { return ResourceManager.GetString("LABEL_DEI_0000000A", Culture); } }

        public static string LABEL_DEI_0000000B { get { return ResourceManager.GetString("LABEL_DEI_0000000B", Culture); } }

        public static string LABEL_DEI_0000000C { get { return ResourceManager.GetString("LABEL_DEI_0000000C", Culture); } }

        public static string LABEL_DEI_0000000D { get { return ResourceManager.GetString("LABEL_DEI_0000000D", Culture); } }

        public static string LABEL_DEI_0000000E { get { return ResourceManager.GetString("LABEL_DEI_0000000E", Culture); } }

        public static string LABEL_DEI_0000000F { get { return ResourceManager.GetString("LABEL_DEI_0000000F", Culture); } }

        public static string LABEL_DEI_00000010 { get { return ResourceManager.GetString("LABEL_DEI_00000010", Culture); } }

        public static string LABEL_DEI_00000011 { get { return ResourceManager.GetString("LABEL_DEI_00000011", Culture); } }

        public static string LABEL_DEI_00000012 { get { return ResourceManager.GetString("LABEL_DEI_00000012", Culture); } }

        public static string LABEL_DEI_00000013 { get { return ResourceManager.GetString("LABEL_DEI_00000013", Culture); } }

        public static string LABEL_DEI_00000014 { get { return ResourceManager.GetString("LABEL_DEI_00000014", Culture); } }

        public static string LABEL_DEI_00000015 { get { return ResourceManager.GetString("LABEL_DEI_00000015", Culture); } }

        public static string LABEL_DEI_00000016 { get { return ResourceManager.GetString("LABEL_DEI_00000016", Culture); } }

        public static string LABEL_DEI_00000017 { get { return ResourceManager.GetString("LABEL_DEI_00000017", Culture); } }

        public static string LABEL_DEI_00000018 { get { return ResourceManager.GetString("LABEL_DEI_00000018", Culture); } }

        public static string LABEL_DEI_00000019 { get { return ResourceManager.GetString("LABEL_DEI_00000019", Culture); } }

        public static string LABEL_DEI_0000001A { get { return ResourceManager.GetString("LABEL_DEI_0000001A", Culture); } }

        public static string LABEL_DEI_0000001B { get { return ResourceManager.GetString("LABEL_DEI_0000001B", Culture); } }

        public static string LABEL_DEI_0000001C { get { return ResourceManager.GetString("LABEL_DEI_0000001C", Culture); } }

        public static string LABEL_DEI_0000001D { get { return ResourceManager.GetString("LABEL_DEI_0000001D", Culture); } }

        public static string LABEL_DEI_0000001E { get { return ResourceManager.GetString("LABEL_DEI_0000001E", Culture); } }

        /// <summary>
        /// Each read costs one resource-set lookup in the manager. Once a culture's sets are
        /// loaded, later reads of any property in that culture are served from the manager's cache
        /// rather than from the assembly.
        /// </summary>
        public static string LABEL_DEI_0000001F { get { return ResourceManager.GetString("LABEL_DEI_0000001F", Culture); } }

        public static string LABEL_DEI_00000020 { get { return ResourceManager.GetString("LABEL_DEI_00000020", Culture); } }

        public static string LABEL_DEI_00000021 { get { return ResourceManager.GetString("LABEL_DEI_00000021", Culture); } }

        public static string LABEL_DEI_00000022 { get { return ResourceManager.GetString("LABEL_DEI_00000022", Culture); } }

        public static string LABEL_DEI_00000023 { get { return ResourceManager.GetString("LABEL_DEI_00000023", Culture); } }

        public static string LABEL_DEI_00000024 { get { return ResourceManager.GetString("LABEL_DEI_00000024", Culture); } }

        public static string LABEL_DEI_00000025 { get { return ResourceManager.GetString("LABEL_DEI_00000025", Culture); } }

        public static string LABEL_DEI_00000026 { get { return ResourceManager.GetString("LABEL_DEI_00000026", Culture); } }

        public static string LABEL_DEI_00000027 { get { return ResourceManager.GetString("LABEL_DEI_00000027", Culture); } }

        public static string LABEL_DEI_00000028 { get { return ResourceManager.GetString("LABEL_DEI_00000028", Culture); } }

        public static string LABEL_DEI_00000029 { get { return ResourceManager.GetString("LABEL_DEI_00000029", Culture); } }

        public static string LABEL_DEI_0000002A { get { return ResourceManager.GetString("LABEL_DEI_0000002A", Culture); } }

        public static string LABEL_DEI_0000002B { get { return ResourceManager.GetString("LABEL_DEI_0000002B", Culture); } }

        public static string LABEL_DEI_0000002C { get { return ResourceManager.GetString("LABEL_DEI_0000002C", Culture); } }

        public static string LABEL_DEI_0000002D { get { return ResourceManager.GetString("LABEL_DEI_0000002D", Culture); } }

        public static string LABEL_DEI_0000002E { get { return ResourceManager.GetString("LABEL_DEI_0000002E", Culture); } }

        public static string LABEL_DEI_0000002F { get { return ResourceManager.GetString("LABEL_DEI_0000002F", Culture); } }

        /// <summary>
        /// Reading a property never changes the manager or Culture, so the getters can be called in
        /// any order and any number of times with the same result, as long as Culture and the
        /// thread's UI culture stay the same.
        /// </summary>
        public static string LABEL_DEI_00000030 { get { return ResourceManager.GetString("LABEL_DEI_00000030", Culture); } }

        public static string LABEL_DEI_00000031 { get { return ResourceManager.GetString("LABEL_DEI_00000031", Culture); } }

        public static string LABEL_DEI_00000032 { get { return ResourceManager.GetString("LABEL_DEI_00000032", Culture); } }

        public static string LABEL_DEI_00000033 { get { return ResourceManager.GetString("LABEL_DEI_00000033", Culture); } }

        public static string LABEL_DEI_00000034 { get { return ResourceManager.GetString("LABEL_DEI_00000034", Culture); } }

        public static string LABEL_DEI_00000035 { get { return ResourceManager.GetString("LABEL_DEI_00000035", Culture); } }

        public static string LABEL_DEI_00000036 { get { return ResourceManager.GetString("LABEL_DEI_00000036", Culture); } }

        public static string LABEL_DEI_00000037 { get { return ResourceManager.GetString("LABEL_DEI_00000037", Culture); } }

        public static string LABEL_DEI_00000038 { get { return ResourceManager.GetString("LABEL_DEI_00000038", Culture); } }

        public static string LABEL_DEI_00000039 { get { return ResourceManager.GetString("LABEL_DEI_00000039", Culture); } }

        public static string LABEL_DEI_0000003A { get { return ResourceManager.GetString("LABEL_DEI_0000003A", Culture); } }

        public static string LABEL_DEI_0000003B { get { return ResourceManager.GetString("LABEL_DEI_0000003B", Culture); } }

        public static string LABEL_DEI_0000003C { get { return ResourceManager.GetString("LABEL_DEI_0000003C", Culture); } }

        public static string LABEL_DEI_0000003D { get { return ResourceManager.GetString("LABEL_DEI_0000003D", Culture); } }

        public static string LABEL_DEI_0000003E { get { return ResourceManager.GetString("LABEL_DEI_0000003E", Culture); } }

        public static string LABEL_DEI_0000003F { get { return ResourceManager.GetString("LABEL_DEI_0000003F", Culture); } }

        /// <summary>
        /// Last LABEL_DEI accessor; the next group, LABEL_RCL, starts at …01.
        /// </summary>
        public static string LABEL_DEI_00000040 { get { return ResourceManager.GetString("LABEL_DEI_00000040", Culture); } }

        /// <summary>
        /// LABEL_RCL holds …01, …03 and then the unbroken run …09 through …0E, eight accessors in
        /// all.
        /// </summary>
        public static string LABEL_RCL_00000001 { get { return ResourceManager.GetString("LABEL_RCL_00000001", Culture); } }

        public static string LABEL_RCL_00000003 { get { return ResourceManager.GetString("LABEL_RCL_00000003", Culture); } }

        public static string LABEL_RCL_00000009 { get { return ResourceManager.GetString("LABEL_RCL_00000009", Culture); } }

        public static string LABEL_RCL_0000000A { get { return ResourceManager.GetString("LABEL_RCL_0000000A", Culture); } }

        public static string LABEL_RCL_0000000B { get { return ResourceManager.GetString("LABEL_RCL_0000000B", Culture); } }

        public static string LABEL_RCL_0000000C { get { return ResourceManager.GetString("LABEL_RCL_0000000C", Culture); } }

        public static string LABEL_RCL_0000000D { get { return ResourceManager.GetString("LABEL_RCL_0000000D", Culture); } }

        public static string LABEL_RCL_0000000E { get { return ResourceManager.GetString("LABEL_RCL_0000000E", Culture); } }

        /// <summary>
        /// LABEL_SCR is the largest block, with 104 accessors. Its suffixes are scattered between
        /// …02 and …2F4, so a gap between neighbours says nothing about whether the manager could
        /// resolve the skipped keys.
        /// </summary>
        public static string LABEL_SCR_00000002 { get { return ResourceManager.GetString("LABEL_SCR_00000002", Culture); } }

        public static string LABEL_SCR_00000003 { get { return ResourceManager.GetString("LABEL_SCR_00000003", Culture); } }

        public static string LABEL_SCR_00000004 { get { return ResourceManager.GetString("LABEL_SCR_00000004", Culture); } }

        public static string LABEL_SCR_00000007 { get { return ResourceManager.GetString("LABEL_SCR_00000007", Culture); } }

        public static string LABEL_SCR_00000009 { get { return ResourceManager.GetString("LABEL_SCR_00000009", Culture); } }

        public static string LABEL_SCR_0000000A { get { return ResourceManager.GetString("LABEL_SCR_0000000A", Culture); } }

        public static string LABEL_SCR_0000000D { get { return ResourceManager.GetString("LABEL_SCR_0000000D", Culture); } }

        public static string LABEL_SCR_0000000E { get { return ResourceManager.GetString("LABEL_SCR_0000000E", Culture); } }

        /// <summary>
        /// The suffix jumps here from …14 to …28. Keys with suffixes in between are not read by any
        /// typed property.
        /// </summary>
        public static string LABEL_SCR_00000014 { get { return ResourceManager.GetString("LABEL_SCR_00000014", Culture); } }

        public static string LABEL_SCR_00000028 { get { return ResourceManager.GetString("LABEL_SCR_00000028", Culture); } }

        public static string LABEL_SCR_0000002D { get { return ResourceManager.GetString("LABEL_SCR_0000002D", Culture); } }

        public static string LABEL_SCR_00000037 { get { return ResourceManager.GetString("LABEL_SCR_00000037", Culture); } }

        public static string LABEL_SCR_0000003F { get { return ResourceManager.GetString("LABEL_SCR_0000003F", Culture); } }

        public static string LABEL_SCR_0000005B { get { return ResourceManager.GetString("LABEL_SCR_0000005B", Culture); } }

        public static string LABEL_SCR_0000005C { get { return ResourceManager.GetString("LABEL_SCR_0000005C", Culture); } }

        public static string LABEL_SCR_0000005D { get { return ResourceManager.GetString("LABEL_SCR_0000005D", Culture); } }

        public static string LABEL_SCR_00000064 { get { return ResourceManager.GetString("LABEL_SCR_00000064", Culture); } }

        public static string LABEL_SCR_00000065 { get { return ResourceManager.GetString("LABEL_SCR_00000065", Culture); } }

        public static string LABEL_SCR_00000066 { get { return ResourceManager.GetString("LABEL_SCR_00000066", Culture); } }

        public static string LABEL_SCR_0000006A { get { return ResourceManager.GetString("LABEL_SCR_0000006A", Culture); } }

        public static string LABEL_SCR_0000007F { get { return ResourceManager.GetString("LABEL_SCR_0000007F", Culture); } }

        public static string LABEL_SCR_00000088 { get { return ResourceManager.GetString("LABEL_SCR_00000088", Culture); } }

        public static string LABEL_SCR_00000089 { get { return ResourceManager.GetString("LABEL_SCR_00000089", Culture); } }

        public static string LABEL_SCR_0000008A { get { return ResourceManager.GetString("LABEL_SCR_0000008A", Culture); } }

        public static string LABEL_SCR_00000096 { get { return ResourceManager.GetString("LABEL_SCR_00000096", Culture); } }

        public static string LABEL_SCR_000000BB { get { return ResourceManager.GetString("LABEL_SCR_000000BB", Culture); } }

        public static string LABEL_SCR_000000C9 { get { return ResourceManager.GetString("LABEL_SCR_000000C9", Culture); } }

        public static string LABEL_SCR_000000CA { get { return ResourceManager.GetString("LABEL_SCR_000000CA", Culture); } }

        public static string LABEL_SCR_000000CB { get { return ResourceManager.GetString("LABEL_SCR_000000CB", Culture); } }

        public static string LABEL_SCR_000000D1 { get { return ResourceManager.GetString("LABEL_SCR_000000D1", Culture); } }

        /// <summary>
        /// LABEL_SCR_00000143 and REPORT_SCR_00000143 share a suffix but are separate keys. Each
        /// has its own entry and can hold different text, and editing one leaves the other as it
        /// is. The same is true for …287 and …28D.
        /// </summary>
        public static string LABEL_SCR_00000143 { get { return ResourceManager.GetString("LABEL_SCR_00000143", Culture); } }

        public static string LABEL_SCR_00000145 { get { return ResourceManager.GetString("LABEL_SCR_00000145", Culture); } }

        public static string LABEL_SCR_00000163 { get { return ResourceManager.GetString("LABEL_SCR_00000163", Culture); } }

        public static string LABEL_SCR_0000016D { get { return ResourceManager.GetString("LABEL_SCR_0000016D", Culture); } }

        public static string LABEL_SCR_0000016E { get { return ResourceManager.GetString("LABEL_SCR_0000016E", Culture); } }

        /// <summary>
        /// From here the LABEL_SCR suffixes resume at …275 and stay in a tighter cluster up to
        /// …29A, with only small gaps.
        /// </summary>
        public static string LABEL_SCR_00000275 { get { return ResourceManager.GetString("LABEL_SCR_00000275", Culture); } }

        public static string LABEL_SCR_00000276 { get { return ResourceManager.GetString("LABEL_SCR_00000276", Culture); } }

        public static string LABEL_SCR_0000027A { get { return ResourceManager.GetString("LABEL_SCR_0000027A", Culture); } }

        public static string LABEL_SCR_0000027B { get { return ResourceManager.GetString("LABEL_SCR_0000027B", Culture); } }

        public static string LABEL_SCR_0000027D { get { return ResourceManager.GetString("LABEL_SCR_0000027D", Culture); } }

        public static string LABEL_SCR_0000027E { get { return ResourceManager.GetString("LABEL_SCR_0000027E", Culture); } }

        public static string LABEL_SCR_0000027F { get { return ResourceManager.GetString("LABEL_SCR_0000027F", Culture); } }

        public static string LABEL_SCR_00000280 { get { return ResourceManager.GetString("LABEL_SCR_00000280", Culture); } }

        public static string LABEL_SCR_00000281 { get { return ResourceManager.GetString("LABEL_SCR_00000281", Culture); } }

        public static string LABEL_SCR_00000282 { get { return ResourceManager.GetString("LABEL_SCR_00000282", Culture); } }

        public static string LABEL_SCR_00000283 { get { return ResourceManager.GetString("LABEL_SCR_00000283", Culture); } }

        public static string LABEL_SCR_00000284 { get { return ResourceManager.GetString("LABEL_SCR_00000284", Culture); } }

        public static string LABEL_SCR_00000287 { get { return ResourceManager.GetString("LABEL_SCR_00000287", Culture); } }

        public static string LABEL_SCR_00000288 { get { return ResourceManager.GetString("LABEL_SCR_00000288", Culture); } }

        public static string LABEL_SCR_0000028A { get { return ResourceManager.GetString("LABEL_SCR_0000028A", Culture); } }

        public static string LABEL_SCR_0000028B { get { return ResourceManager.GetString("LABEL_SCR_0000028B", Culture); } }

        public static string LABEL_SCR_0000028D { get { return ResourceManager.GetString("LABEL_SCR_0000028D", Culture); } }

        public static string LABEL_SCR_0000028F { get { return ResourceManager.GetString("LABEL_SCR_0000028F", Culture); } }

        public static string LABEL_SCR_00000290 { get { return ResourceManager.GetString("LABEL_SCR_00000290", Culture); } }

        public static string LABEL_SCR_00000291 { get { return ResourceManager.GetString("LABEL_SCR_00000291", Culture); } }

        public static string LABEL_SCR_00000294 { get { return ResourceManager.GetString("LABEL_SCR_00000294", Culture); } }

        public static string LABEL_SCR_00000295 { get { return ResourceManager.GetString("LABEL_SCR_00000295", Culture); } }

        public static string LABEL_SCR_00000297 { get { return ResourceManager.GetString("LABEL_SCR_00000297", Culture); } }

        public static string LABEL_SCR_00000298 { get { return ResourceManager.GetString("LABEL_SCR_00000298", Culture); } }

        public static string LABEL_SCR_00000299 { get { return ResourceManager.GetString("LABEL_SCR_00000299", Culture); } }

        public static string LABEL_SCR_0000029A { get { return ResourceManager.GetString("LABEL_SCR_0000029A", Culture); } }

        /// <summary>
        /// The last LABEL_SCR cluster starts at …2B3 and runs, mostly contiguously, up to …2F4.
        /// </summary>
        public static string LABEL_SCR_000002B3 { get { return ResourceManager.GetString("LABEL_SCR_000002B3", Culture); } }

        public static string LABEL_SCR_000002BE { get { return ResourceManager.GetString("LABEL_SCR_000002BE", Culture); } }

        public static string LABEL_SCR_000002BF { get { return ResourceManager.GetString("LABEL_SCR_000002BF", Culture); } }

        public static string LABEL_SCR_000002C0 { get { return ResourceManager.GetString("LABEL_SCR_000002C0", Culture); } }

        public static string LABEL_SCR_000002C3 { get { return ResourceManager.GetString("LABEL_SCR_000002C3", Culture); } }

        public static string LABEL_SCR_000002C4 { get { return ResourceManager.GetString("LABEL_SCR_000002C4", Culture); } }

        public static string LABEL_SCR_000002C5 { get { return ResourceManager.GetString("LABEL_SCR_000002C5", Culture); } }

        public static string LABEL_SCR_000002C6 { get { return ResourceManager.GetString("LABEL_SCR_000002C6", Culture); } }

        public static string LABEL_SCR_000002C7 { get { return ResourceManager.GetString("LABEL_SCR_000002C7", Culture); } }

        public static string LABEL_SCR_000002C8 { get { return ResourceManager.GetString("LABEL_SCR_000002C8", Culture); } }

        public static string LABEL_SCR_000002CA { get { return ResourceManager.GetString("LABEL_SCR_000002CA", Culture); } }

        public static string LABEL_SCR_000002CB { get { return ResourceManager.GetString("LABEL_SCR_000002CB", Culture); } }

        public static string LABEL_SCR_000002CC { get { return ResourceManager.GetString("LABEL_SCR_000002CC", Culture); } }

        public static string LABEL_SCR_000002CD { get { return ResourceManager.GetString("LABEL_SCR_000002CD", Culture); } }

        public static string LABEL_SCR_000002CE { get { return ResourceManager.GetString("LABEL_SCR_000002CE", Culture); } }

        public static string LABEL_SCR_000002CF { get { return ResourceManager.GetString("LABEL_SCR_000002CF", Culture); } }

        /// <summary>
        /// Each accessor resolves only its own key. There is no fallback from one key to another,
        /// so if one entry cannot be found its neighbours still return their own text.
        /// </summary>
        public static string LABEL_SCR_000002D0 { get { return ResourceManager.GetString("LABEL_SCR_000002D0", Culture); } }

        public static string LABEL_SCR_000002D1 { get { return ResourceManager.GetString("LABEL_SCR_000002D1", Culture); } }

        public static string LABEL_SCR_000002D4 { get { return ResourceManager.GetString("LABEL_SCR_000002D4", Culture); } }

        public static string LABEL_SCR_000002D5 { get { return ResourceManager.GetString("LABEL_SCR_000002D5", Culture); } }

        public static string LABEL_SCR_000002D6 { get { return ResourceManager.GetString("LABEL_SCR_000002D6", Culture); } }

        public static string LABEL_SCR_000002D7 { get { return ResourceManager.GetString("LABEL_SCR_000002D7", Culture); } }

        public static string LABEL_SCR_000002D8 { get { return ResourceManager.GetString("LABEL_SCR_000002D8", Culture); } }

        public static string LABEL_SCR_000002D9 { get { return ResourceManager.GetString("LABEL_SCR_000002D9", Culture); } }

        public static string LABEL_SCR_000002DA { get { return ResourceManager.GetString("LABEL_SCR_000002DA", Culture); } }

        public static string LABEL_SCR_000002DB { get { return ResourceManager.GetString("LABEL_SCR_000002DB", Culture); } }

        public static string LABEL_SCR_000002DC { get { return ResourceManager.GetString("LABEL_SCR_000002DC", Culture); } }

        public static string LABEL_SCR_000002DD { get { return ResourceManager.GetString("LABEL_SCR_000002DD", Culture); } }

        public static string LABEL_SCR_000002DE { get { return ResourceManager.GetString("LABEL_SCR_000002DE", Culture); } }

        public static string LABEL_SCR_000002DF { get { return ResourceManager.GetString("LABEL_SCR_000002DF", Culture); } }

        public static string LABEL_SCR_000002E0 { get { return ResourceManager.GetString("LABEL_SCR_000002E0", Culture); } }

        public static string LABEL_SCR_000002E1 { get { return ResourceManager.GetString("LABEL_SCR_000002E1", Culture); } }

        public static string LABEL_SCR_000002E5 { get { return ResourceManager.GetString("LABEL_SCR_000002E5", Culture); } }

        public static string LABEL_SCR_000002E6 { get { return ResourceManager.GetString("LABEL_SCR_000002E6", Culture); } }

        public static string LABEL_SCR_000002E7 { get { return ResourceManager.GetString("LABEL_SCR_000002E7", Culture); } }

        public static string LABEL_SCR_000002E9 { get { return ResourceManager.GetString("LABEL_SCR_000002E9", Culture); } }

        public static string LABEL_SCR_000002EB { get { return ResourceManager.GetString("LABEL_SCR_000002EB", Culture); } }

        public static string LABEL_SCR_000002EC { get { return ResourceManager.GetString("LABEL_SCR_000002EC", Culture); } }

        public static string LABEL_SCR_000002EE { get { return ResourceManager.GetString("LABEL_SCR_000002EE", Culture); } }

        public static string LABEL_SCR_000002F0 { get { return ResourceManager.GetString("LABEL_SCR_000002F0", Culture); } }

        public static string LABEL_SCR_000002F1 { get { return ResourceManager.GetString("LABEL_SCR_000002F1", Culture); } }

        public static string LABEL_SCR_000002F3 { get { return ResourceManager.GetString("LABEL_SCR_000002F3", Culture); } }

        /// <summary>
        /// Final LABEL_SCR accessor; LABEL_SER follows.
        /// </summary>
        public static string LABEL_SCR_000002F4 { get { return ResourceManager.GetString("LABEL_SCR_000002F4", Culture); } }

        /// <summary>
        /// LABEL_SER runs …01 to …05, skips …06, continues at …07 and …08, then jumps to …16 and
        /// ends at …2A, twelve accessors in all.
        /// </summary>
        public static string LABEL_SER_00000001 { get { return ResourceManager.GetString("LABEL_SER_00000001", Culture); } }

        public static string LABEL_SER_00000002 { get { return ResourceManager.GetString("LABEL_SER_00000002", Culture); } }

        public static string LABEL_SER_00000003 { get { return ResourceManager.GetString("LABEL_SER_00000003", Culture); } }

        public static string LABEL_SER_00000004 { get { return ResourceManager.GetString("LABEL_SER_00000004", Culture); } }

        public static string LABEL_SER_00000005 { get { return ResourceManager.GetString("LABEL_SER_00000005", Culture); } }

        public static string LABEL_SER_00000007 { get { return ResourceManager.GetString("LABEL_SER_00000007", Culture); } }

        public static string LABEL_SER_00000008 { get { return ResourceManager.GetString("LABEL_SER_00000008", Culture); } }

        public static string LABEL_SER_00000016 { get { return ResourceManager.GetString("LABEL_SER_00000016", Culture); } }

        public static string LABEL_SER_00000018 { get { return ResourceManager.GetString("LABEL_SER_00000018", Culture); } }

        public static string LABEL_SER_00000019 { get { return ResourceManager.GetString("LABEL_SER_00000019", Culture); } }

        public static string LABEL_SER_0000001A { get { return ResourceManager.GetString("LABEL_SER_0000001A", Culture); } }

        public static string LABEL_SER_0000002A { get { return ResourceManager.GetString("LABEL_SER_0000002A", Culture); } }

        /// <summary>
        /// REPORT_DEI starts at …05 rather than …01 and continues without gaps to …38, which is 52
        /// accessors.
        /// </summary>
        public static string REPORT_DEI_00000005 { get { return ResourceManager.GetString("REPORT_DEI_00000005", Culture); } }

        public static string REPORT_DEI_00000006 { get { return ResourceManager.GetString("REPORT_DEI_00000006", Culture); } }

        public static string REPORT_DEI_00000007 { get { return ResourceManager.GetString("REPORT_DEI_00000007", Culture); } }

        public static string REPORT_DEI_00000008 { get { return ResourceManager.GetString("REPORT_DEI_00000008", Culture); } }

        public static string REPORT_DEI_00000009 { get { return ResourceManager.GetString("REPORT_DEI_00000009", Culture); } }

        public static string REPORT_DEI_0000000A { get { return ResourceManager.GetString("REPORT_DEI_0000000A", Culture); } }

        public static string REPORT_DEI_0000000B { get { return ResourceManager.GetString("REPORT_DEI_0000000B", Culture); } }

        public static string REPORT_DEI_0000000C { get { return ResourceManager.GetString("REPORT_DEI_0000000C", Culture); } }

        public static string REPORT_DEI_0000000D { get { return ResourceManager.GetString("REPORT_DEI_0000000D", Culture); } }

        public static string REPORT_DEI_0000000E { get { return ResourceManager.GetString("REPORT_DEI_0000000E", Culture); } }

        public static string REPORT_DEI_0000000F { get { return ResourceManager.GetString("REPORT_DEI_0000000F", Culture); } }

        public static string REPORT_DEI_00000010 { get { return ResourceManager.GetString("REPORT_DEI_00000010", Culture); } }

        public static string REPORT_DEI_00000011 { get { return ResourceManager.GetString("REPORT_DEI_00000011", Culture); } }

        public static string REPORT_DEI_00000012 { get { return ResourceManager.GetString("REPORT_DEI_00000012", Culture); } }

        public static string REPORT_DEI_00000013 { get { return ResourceManager.GetString("REPORT_DEI_00000013", Culture); } }

        public static string REPORT_DEI_00000014 { get { return ResourceManager.GetString("REPORT_DEI_00000014", Culture); } }

        public static string REPORT_DEI_00000015 { get { return ResourceManager.GetString("REPORT_DEI_00000015", Culture); } }

        public static string REPORT_DEI_00000016 { get { return ResourceManager.GetString("REPORT_DEI_00000016", Culture); } }

        public static string REPORT_DEI_00000017 { get { return ResourceManager.GetString("REPORT_DEI_00000017", Culture); } }

        public static string REPORT_DEI_00000018 { get { return ResourceManager.GetString("REPORT_DEI_00000018", Culture); } }

        public static string REPORT_DEI_00000019 { get { return ResourceManager.GetString("REPORT_DEI_00000019", Culture); } }

        public static string REPORT_DEI_0000001A { get { return ResourceManager.GetString("REPORT_DEI_0000001A", Culture); } }

        public static string REPORT_DEI_0000001B { get { return ResourceManager.GetString("REPORT_DEI_0000001B", Culture); } }

        public static string REPORT_DEI_0000001C { get { return ResourceManager.GetString("REPORT_DEI_0000001C", Culture); } }

        public static string REPORT_DEI_0000001D { get { return ResourceManager.GetString("REPORT_DEI_0000001D", Culture); } }

        public static string REPORT_DEI_0000001E { get { return ResourceManager.GetString("REPORT_DEI_0000001E", Culture); } }

        /// <summary>
        /// Because Culture is read afresh by each getter, a report assembled over many property
        /// reads uses a single language only if Culture, and the thread's UI culture when Culture
        /// is null, stay unchanged until the last read.
        /// </summary>
        public static string REPORT_DEI_0000001F { get { return ResourceManager.GetString("REPORT_DEI_0000001F", Culture); } }

        public static string REPORT_DEI_00000020 { get { return ResourceManager.GetString("REPORT_DEI_00000020", Culture); } }

        public static string REPORT_DEI_00000021 { get { return ResourceManager.GetString("REPORT_DEI_00000021", Culture); } }

        public static string REPORT_DEI_00000022 { get { return ResourceManager.GetString("REPORT_DEI_00000022", Culture); } }

        public static string REPORT_DEI_00000023 { get { return ResourceManager.GetString("REPORT_DEI_00000023", Culture); } }

        public static string REPORT_DEI_00000024 { get { return ResourceManager.GetString("REPORT_DEI_00000024", Culture); } }

        public static string REPORT_DEI_00000025 { get { return ResourceManager.GetString("REPORT_DEI_00000025", Culture); } }

        public static string REPORT_DEI_00000026 { get { return ResourceManager.GetString("REPORT_DEI_00000026", Culture); } }

        public static string REPORT_DEI_00000027 { get { return ResourceManager.GetString("REPORT_DEI_00000027", Culture); } }

        public static string REPORT_DEI_00000028 { get { return ResourceManager.GetString("REPORT_DEI_00000028", Culture); } }

        public static string REPORT_DEI_00000029 { get { return ResourceManager.GetString("REPORT_DEI_00000029", Culture); } }

        public static string REPORT_DEI_0000002A { get { return ResourceManager.GetString("REPORT_DEI_0000002A", Culture); } }

        public static string REPORT_DEI_0000002B { get { return ResourceManager.GetString("REPORT_DEI_0000002B", Culture); } }

        public static string REPORT_DEI_0000002C { get { return ResourceManager.GetString("REPORT_DEI_0000002C", Culture); } }

        public static string REPORT_DEI_0000002D { get { return ResourceManager.GetString("REPORT_DEI_0000002D", Culture); } }

        public static string REPORT_DEI_0000002E { get { return ResourceManager.GetString("REPORT_DEI_0000002E", Culture); } }

        public static string REPORT_DEI_0000002F { get { return ResourceManager.GetString("REPORT_DEI_0000002F", Culture); } }

        public static string REPORT_DEI_00000030 { get { return ResourceManager.GetString("REPORT_DEI_00000030", Culture); } }

        public static string REPORT_DEI_00000031 { get { return ResourceManager.GetString("REPORT_DEI_00000031", Culture); } }

        public static string REPORT_DEI_00000032 { get { return ResourceManager.GetString("REPORT_DEI_00000032", Culture); } }

        public static string REPORT_DEI_00000033 { get { return ResourceManager.GetString("REPORT_DEI_00000033", Culture); } }

        public static string REPORT_DEI_00000034 { get { return ResourceManager.GetString("REPORT_DEI_00000034", Culture); } }

        public static string REPORT_DEI_00000035 { get { return ResourceManager.GetString("REPORT_DEI_00000035", Culture); } }

        public static string REPORT_DEI_00000036 { get { return ResourceManager.GetString("REPORT_DEI_00000036", Culture); } }

        public static string REPORT_DEI_00000037 { get { return ResourceManager.GetString("REPORT_DEI_00000037", Culture); } }

        /// <summary>
        /// Last REPORT_DEI accessor.
        /// </summary>
        public static string REPORT_DEI_00000038 { get { return ResourceManager.GetString("REPORT_DEI_00000038", Culture); } }

        /// <summary>
        /// REPORT_JOA has three accessors, …03, …04 and …07.
        /// </summary>
        public static string REPORT_JOA_00000003 { get { return ResourceManager.GetString("REPORT_JOA_00000003", Culture); } }

        public static string REPORT_JOA_00000004 { get { return ResourceManager.GetString("REPORT_JOA_00000004", Culture); } }

        public static string REPORT_JOA_00000007 { get { return ResourceManager.GetString("REPORT_JOA_00000007", Culture); } }

        /// <summary>
        /// REPORT_RCL runs without gaps from …11 to …2B, which is 27 accessors.
        /// </summary>
        public static string REPORT_RCL_00000011 { get { return ResourceManager.GetString("REPORT_RCL_00000011", Culture); } }

        public static string REPORT_RCL_00000012 { get { return ResourceManager.GetString("REPORT_RCL_00000012", Culture); } }

        public static string REPORT_RCL_00000013 { get { return ResourceManager.GetString("REPORT_RCL_00000013", Culture); } }

        public static string REPORT_RCL_00000014 { get { return ResourceManager.GetString("REPORT_RCL_00000014", Culture); } }

        public static string REPORT_RCL_00000015 { get { return ResourceManager.GetString("REPORT_RCL_00000015", Culture); } }

        public static string REPORT_RCL_00000016 { get { return ResourceManager.GetString("REPORT_RCL_00000016", Culture); } }

        public static string REPORT_RCL_00000017 { get { return ResourceManager.GetString("REPORT_RCL_00000017", Culture); } }

        public static string REPORT_RCL_00000018 { get { return ResourceManager.GetString("REPORT_RCL_00000018", Culture); } }

        public static string REPORT_RCL_00000019 { get { return ResourceManager.GetString("REPORT_RCL_00000019", Culture); } }

        public static string REPORT_RCL_0000001A { get { return ResourceManager.GetString("REPORT_RCL_0000001A", Culture); } }

        public static string REPORT_RCL_0000001B { get { return ResourceManager.GetString("REPORT_RCL_0000001B", Culture); } }

        public static string REPORT_RCL_0000001C { get { return ResourceManager.GetString("REPORT_RCL_0000001C", Culture); } }

        public static string REPORT_RCL_0000001D { get { return ResourceManager.GetString("REPORT_RCL_0000001D", Culture); } }

        public static string REPORT_RCL_0000001E { get { return ResourceManager.GetString("REPORT_RCL_0000001E", Culture); } }

        public static string REPORT_RCL_0000001F { get { return ResourceManager.GetString("REPORT_RCL_0000001F", Culture); } }

        public static string REPORT_RCL_00000020 { get { return ResourceManager.GetString("REPORT_RCL_00000020", Culture); } }

        public static string REPORT_RCL_00000021 { get { return ResourceManager.GetString("REPORT_RCL_00000021", Culture); } }

        public static string REPORT_RCL_00000022 { get { return ResourceManager.GetString("REPORT_RCL_00000022", Culture); } }

        public static string REPORT_RCL_00000023 { get { return ResourceManager.GetString("REPORT_RCL_00000023", Culture); } }

        public static string REPORT_RCL_00000024 { get { return ResourceManager.GetString("REPORT_RCL_00000024", Culture); } }

        public static string REPORT_RCL_00000025 { get { return ResourceManager.GetString("REPORT_RCL_00000025", Culture); } }

        public static string REPORT_RCL_00000026 { get { return ResourceManager.GetString("REPORT_RCL_00000026", Culture); } }

        public static string REPORT_RCL_00000027 { get { return ResourceManager.GetString("REPORT_RCL_00000027", Culture); } }

        public static string REPORT_RCL_00000028 { get { return ResourceManager.GetString("REPORT_RCL_00000028", Culture); } }

        public static string REPORT_RCL_00000029 { get { return ResourceManager.GetString("REPORT_RCL_00000029", Culture); } }

        public static string REPORT_RCL_0000002A { get { return ResourceManager.GetString("REPORT_RCL_0000002A", Culture); } }

        public static string REPORT_RCL_0000002B { get { return ResourceManager.GetString("REPORT_RCL_0000002B", Culture); } }

        /// <summary>
        /// REPORT_SCR has 63 accessors with suffixes scattered from …143 to …5EC. As elsewhere,
        /// only keys listed here have typed properties.
        /// </summary>
        public static string REPORT_SCR_00000143 { get { return ResourceManager.GetString("REPORT_SCR_00000143", Culture); } }

        public static string REPORT_SCR_00000154 { get { return ResourceManager.GetString("REPORT_SCR_00000154", Culture); } }

        public static string REPORT_SCR_00000169 { get { return ResourceManager.GetString("REPORT_SCR_00000169", Culture); } }

        public static string REPORT_SCR_000001DC { get { return ResourceManager.GetString("REPORT_SCR_000001DC", Culture); } }

        /// <summary>
        /// Shares its suffix with LABEL_SCR_00000287, but the REPORT prefix makes it a separate key
        /// with its own entry.
        /// </summary>
        public static string REPORT_SCR_00000287 { get { return ResourceManager.GetString("REPORT_SCR_00000287", Culture); } }

        public static string REPORT_SCR_0000028D { get { return ResourceManager.GetString("REPORT_SCR_0000028D", Culture); } }

        public static string REPORT_SCR_00000292 { get { return ResourceManager.GetString("REPORT_SCR_00000292", Culture); } }

        public static string REPORT_SCR_00000323 { get { return ResourceManager.GetString("REPORT_SCR_00000323", Culture); } }

        public static string REPORT_SCR_00000324 { get { return ResourceManager.GetString("REPORT_SCR_00000324", Culture); } }

        public static string REPORT_SCR_00000325 { get { return ResourceManager.GetString("REPORT_SCR_00000325", Culture); } }

        public static string REPORT_SCR_00000326 { get { return ResourceManager.GetString("REPORT_SCR_00000326", Culture); } }

        public static string REPORT_SCR_0000032D { get { return ResourceManager.GetString("REPORT_SCR_0000032D", Culture); } }

        public static string REPORT_SCR_000003C7 { get { return ResourceManager.GetString("REPORT_SCR_000003C7", Culture); } }

        public static string REPORT_SCR_000003D2 { get { return ResourceManager.GetString("REPORT_SCR_000003D2", Culture); } }

        public static string REPORT_SCR_000003D3 { get { return ResourceManager.GetString("REPORT_SCR_000003D3", Culture); } }

        public static string REPORT_SCR_000003D4 { get { return ResourceManager.GetString("REPORT_SCR_000003D4", Culture); } }

        public static string REPORT_SCR_000003D5 { get { return ResourceManager.GetString("REPORT_SCR_000003D5", Culture); } }

        /// <summary>
        /// Suffixes jump from …3D5 to …3E8 and then to …3F8. This reflects only which keys have
        /// accessors, not anything about the neighbouring keys.
        /// </summary>
        public static string REPORT_SCR_000003E8 { get { return ResourceManager.GetString("REPORT_SCR_000003E8", Culture); } }

        public static string REPORT_SCR_000003F8 { get { return ResourceManager.GetString("REPORT_SCR_000003F8", Culture); } }

        public static string REPORT_SCR_00000401 { get { return ResourceManager.GetString("REPORT_SCR_00000401", Culture); } }

        public static string REPORT_SCR_00000402 { get { return ResourceManager.GetString("REPORT_SCR_00000402", Culture); } }

        public static string REPORT_SCR_00000406 { get { return ResourceManager.GetString("REPORT_SCR_00000406", Culture); } }

        public static string REPORT_SCR_00000407 { get { return ResourceManager.GetString("REPORT_SCR_00000407", Culture); } }

        public static string REPORT_SCR_00000435 { get { return ResourceManager.GetString("REPORT_SCR_00000435", Culture); } }

        public static string REPORT_SCR_00000436 { get { return ResourceManager.GetString("REPORT_SCR_00000436", Culture); } }

        public static string REPORT_SCR_00000439 { get { return ResourceManager.GetString("REPORT_SCR_00000439", Culture); } }

        public static string REPORT_SCR_0000043E { get { return ResourceManager.GetString("REPORT_SCR_0000043E", Culture); } }

        public static string REPORT_SCR_0000043F { get { return ResourceManager.GetString("REPORT_SCR_0000043F", Culture); } }

        public static string REPORT_SCR_0000044C { get { return ResourceManager.GetString("REPORT_SCR_0000044C", Culture); } }

        public static string REPORT_SCR_0000044D { get { return ResourceManager.GetString("REPORT_SCR_0000044D", Culture); } }

        public static string REPORT_SCR_00000452 { get { return ResourceManager.GetString("REPORT_SCR_00000452", Culture); } }

        public static string REPORT_SCR_00000458 { get { return ResourceManager.GetString("REPORT_SCR_00000458", Culture); } }

        public static string REPORT_SCR_00000477 { get { return ResourceManager.GetString("REPORT_SCR_00000477", Culture); } }

        public static string REPORT_SCR_00000478 { get { return ResourceManager.GetString("REPORT_SCR_00000478", Culture); } }

        public static string REPORT_SCR_0000049C { get { return ResourceManager.GetString("REPORT_SCR_0000049C", Culture); } }

        public static string REPORT_SCR_0000049D { get { return ResourceManager.GetString("REPORT_SCR_0000049D", Culture); } }

        public static string REPORT_SCR_000004CB { get { return ResourceManager.GetString("REPORT_SCR_000004CB", Culture); } }

        public static string REPORT_SCR_000004CC { get { return ResourceManager.GetString("REPORT_SCR_000004CC", Culture); } }

        public static string REPORT_SCR_000004E0 { get { return ResourceManager.GetString("REPORT_SCR_000004E0", Culture); } }

        public static string REPORT_SCR_000004E1 { get { return ResourceManager.GetString("REPORT_SCR_000004E1", Culture); } }

        public static string REPORT_SCR_000004F2 { get { return ResourceManager.GetString("REPORT_SCR_000004F2", Culture); } }

        /// <summary>
        /// The …582 to …58D run is nearly contiguous; only …583 has no accessor.
        /// </summary>
        public static string REPORT_SCR_00000582 { get { return ResourceManager.GetString("REPORT_SCR_00000582", Culture); } }

        public static string REPORT_SCR_00000584 { get { return ResourceManager.GetString("REPORT_SCR_00000584", Culture); } }

        public static string REPORT_SCR_00000585 { get { return ResourceManager.GetString("REPORT_SCR_00000585", Culture); } }

        public static string REPORT_SCR_00000586 { get { return ResourceManager.GetString("REPORT_SCR_00000586", Culture); } }

        public static string REPORT_SCR_00000587 { get { return ResourceManager.GetString("REPORT_SCR_00000587", Culture); } }

        public static string REPORT_SCR_00000588 { get { return ResourceManager.GetString("REPORT_SCR_00000588", Culture); } }

        public static string REPORT_SCR_00000589 { get { return ResourceManager.GetString("REPORT_SCR_00000589", Culture); } }

        public static string REPORT_SCR_0000058A { get { return ResourceManager.GetString("REPORT_SCR_0000058A", Culture); } }

        public static string REPORT_SCR_0000058B { get { return ResourceManager.GetString("REPORT_SCR_0000058B", Culture); } }

        public static string REPORT_SCR_0000058C { get { return ResourceManager.GetString("REPORT_SCR_0000058C", Culture); } }

        public static string REPORT_SCR_0000058D { get { return ResourceManager.GetString("REPORT_SCR_0000058D", Culture); } }

        public static string REPORT_SCR_00000593 { get { return ResourceManager.GetString("REPORT_SCR_00000593", Culture); } }

        public static string REPORT_SCR_000005C5 { get { return ResourceManager.GetString("REPORT_SCR_000005C5", Culture); } }

        public static string REPORT_SCR_000005C6 { get { return ResourceManager.GetString("REPORT_SCR_000005C6", Culture); } }

        public static string REPORT_SCR_000005C7 { get { return ResourceManager.GetString("REPORT_SCR_000005C7", Culture); } }

        public static string REPORT_SCR_000005C8 { get { return ResourceManager.GetString("REPORT_SCR_000005C8", Culture); } }

        /// <summary>
        /// The …5E7 to …5EC run is contiguous and closes the REPORT_SCR block.
        /// </summary>
        public static string REPORT_SCR_000005E7 { get { return ResourceManager.GetString("REPORT_SCR_000005E7", Culture); } }

        public static string REPORT_SCR_000005E8 { get { return ResourceManager.GetString("REPORT_SCR_000005E8", Culture); } }

        public static string REPORT_SCR_000005E9 { get { return ResourceManager.GetString("REPORT_SCR_000005E9", Culture); } }

        public static string REPORT_SCR_000005EA { get { return ResourceManager.GetString("REPORT_SCR_000005EA", Culture); } }

        public static string REPORT_SCR_000005EB { get { return ResourceManager.GetString("REPORT_SCR_000005EB", Culture); } }

        public static string REPORT_SCR_000005EC { get { return ResourceManager.GetString("REPORT_SCR_000005EC", Culture); } }

        /// <summary>
        /// REPORT_SER runs without gaps from …01 to …13, which is 19 accessors.
        /// </summary>
        public static string REPORT_SER_00000001 { get { return ResourceManager.GetString("REPORT_SER_00000001", Culture); } }

        public static string REPORT_SER_00000002 { get { return ResourceManager.GetString("REPORT_SER_00000002", Culture); } }

        public static string REPORT_SER_00000003 { get { return ResourceManager.GetString("REPORT_SER_00000003", Culture); } }

        public static string REPORT_SER_00000004 { get { return ResourceManager.GetString("REPORT_SER_00000004", Culture); } }

        public static string REPORT_SER_00000005 { get { return ResourceManager.GetString("REPORT_SER_00000005", Culture); } }

        public static string REPORT_SER_00000006 { get { return ResourceManager.GetString("REPORT_SER_00000006", Culture); } }

        public static string REPORT_SER_00000007 { get { return ResourceManager.GetString("REPORT_SER_00000007", Culture); } }

        public static string REPORT_SER_00000008 { get { return ResourceManager.GetString("REPORT_SER_00000008", Culture); } }

        public static string REPORT_SER_00000009 { get { return ResourceManager.GetString("REPORT_SER_00000009", Culture); } }

        public static string REPORT_SER_0000000A { get { return ResourceManager.GetString("REPORT_SER_0000000A", Culture); } }

        public static string REPORT_SER_0000000B { get { return ResourceManager.GetString("REPORT_SER_0000000B", Culture); } }

        public static string REPORT_SER_0000000C { get { return ResourceManager.GetString("REPORT_SER_0000000C", Culture); } }

        public static string REPORT_SER_0000000D { get { return ResourceManager.GetString("REPORT_SER_0000000D", Culture); } }

        public static string REPORT_SER_0000000E { get { return ResourceManager.GetString("REPORT_SER_0000000E", Culture); } }

        public static string REPORT_SER_0000000F { get { return ResourceManager.GetString("REPORT_SER_0000000F", Culture); } }

        public static string REPORT_SER_00000010 { get { return ResourceManager.GetString("REPORT_SER_00000010", Culture); } }

        public static string REPORT_SER_00000011 { get { return ResourceManager.GetString("REPORT_SER_00000011", Culture); } }

        public static string REPORT_SER_00000012 { get { return ResourceManager.GetString("REPORT_SER_00000012", Culture); } }

        /// <summary>
        /// Last accessor in the class. A new key added after it, or anywhere else, needs both a
        /// matching entry in the embedded resources and a property whose literal equals its name.
        /// </summary>
        public static string REPORT_SER_00000013 { get { return ResourceManager.GetString("REPORT_SER_00000013", Culture); } }
    }
}
