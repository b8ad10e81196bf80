using System;
using System.Resources;
using System.Globalization;
using System.Reflection;

namespace Bentley.Civil.Geometry.Services
{

    /// <summary>
    /// Class to hold simple string constants used in the code
    /// </summary>
    public sealed class LocalizedStrings
    {
        /// <summary>
        /// The private constructor means the class is used only through its static fields.
        /// </summary>
        private LocalizedStrings() { }

        /// <summary>
        /// These values are resource keys to pass to Resources.GetLocalizedString, not display
        /// text.
        /// </summary>
        public static readonly string RepositoryFileTypes
            = "REPOSITORY_FILE_TYPES";
        /// <summary>
        /// This is a resource key.
        /// </summary>
        public static readonly string AllowEditingDisplayLabel
            = "ALLOW_EDITING_DISPLAY_LABEL";
        /// <summary>
        /// This is a resource key.
        /// </summary>
        public static readonly string AllowEditingOptionsYes
            = "AllowEditingOptions_Yes";
        /// <summary>
        /// This is a resource key.
        /// </summary>
        public static readonly string AllowEditingOptionsNo
            = "AllowEditingOptions_No";
    }

    /// <summary>
    /// Static class to provide localized strings.
    /// </summary>
    public sealed class Resources
    {
        /// <summary>
        /// This must match the embedded resource base name in this assembly, or every lookup falls
        /// back to the decorated key.
        /// </summary>
        private const string resourceName = "Bentley.Civil.Geometry.Services.LocalizableStrings";

        /// <summary>
        /// One manager is shared by all callers, and lookups go through it.
        /// </summary>
        private static ResourceManager s_resourceManager
                        = new ResourceManager(resourceName, Assembly.GetExecutingAssembly());

        /// <summary>
        /// The private constructor leaves only the static members usable.
        /// </summary>
        private Resources()
        {
        }

        /// <summary>
        /// Provides access to the XML based resource manager.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            // This exposes the shared manager so callers can look up other types or cultures
            // directly.
            get
            {
                // This is the same instance on every call.
                return s_resourceManager;
            }
        }

        /// <summary>
        /// Returns the string corresponding to the key, or if the key is not found
        /// returns the same key string decorated for error identification.
        /// </summary>
        /// <param name="key">Key to look up in the localized string resources.</param>
        /// <returns></returns>
        public static string GetLocalizedString(string key)
        {
            // Null or empty keys give an empty string without a lookup.
            if (String.IsNullOrEmpty(key))
                return String.Empty;

            // This initial value is overwritten on the next line.
            string value = String.Empty;
            // The lookup uses the current UI culture and returns null when the key is missing.
            value = s_resourceManager.GetString(key);

            // A missing key is not an exception. The key is returned in decorated form so the gap
            // is visible in the UI.
            if (value == null)
            {
                // The current culture is passed only to format the fallback string.
                CultureInfo c = CultureInfo.CurrentCulture;
                // For example, key "Foo" becomes "XX-<Foo>-XX".
                return String.Format(c, "XX-<{0}>-XX", key);
            }

            // This is the localized text as stored in the resources.
            return value;
        }
    }
}
