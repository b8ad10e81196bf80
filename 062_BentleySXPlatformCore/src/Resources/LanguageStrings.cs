/*
 * Gives typed access to the platform's localised texts. Each property fetches the resource whose
 * key is its own name, through one shared ResourceManager. The manager is created on first use,
 * and the lookup uses the current Culture. Nothing is cached apart from the manager, so changing
 * Culture affects every later read.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.SXPlatform.Core.Resources
{
    /// <summary>The platform's texts (LanguageStrings.resx): buttons, labels, menu items and
    /// input errors; the errors are format strings of the wrong input.</summary>
    public static class LanguageStrings
    {
        /// <summary>
        /// Stays null until the first read of ResourceManager.
        /// </summary>
        private static ResourceManager s_manager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (s_manager == null)
                {
                    // The base name must match the embedded resource's full name, namespace plus
                    // file name without ".resx". Otherwise GetString throws
                    // MissingManifestResourceException.
                    s_manager = new ResourceManager("Bentley.SXPlatform.Core.Resources.LanguageStrings", typeof(LanguageStrings).Assembly);
                }
                return s_manager;
            }
        }

        /// <summary>
        /// Null means the current UI culture. Strings missing for a culture fall back to the
        /// neutral resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string BUTTON_OK
        {
            // GetString returns null when no resource has the key.
            get { return ResourceManager.GetString("BUTTON_OK", Culture); }
        }

        public static string BUTTON_CANCEL
        {
            get { return ResourceManager.GetString("BUTTON_CANCEL", Culture); }
        }

        /// <summary>
        /// Keys are looked up exactly as spelled. Renaming a key in the resource file means
        /// changing the string here too, or the property returns null.
        /// </summary>
        public static string ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH
        {
            get { return ResourceManager.GetString("ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH", Culture); }
        }

        public static string ERROR_INVALID_FLOATING_POINT_TYPE
        {
            get { return ResourceManager.GetString("ERROR_INVALID_FLOATING_POINT_TYPE", Culture); }
        }

        public static string ERROR_INVALID_FLOATUNIT
        {
            get { return ResourceManager.GetString("ERROR_INVALID_FLOATUNIT", Culture); }
        }

        public static string ERROR_INVALID_ID_VALUE
        {
            get { return ResourceManager.GetString("ERROR_INVALID_ID_VALUE", Culture); }
        }

        public static string ERROR_INVALID_INTEGER_RANGE
        {
            get { return ResourceManager.GetString("ERROR_INVALID_INTEGER_RANGE", Culture); }
        }

        public static string ERROR_INVALID_INTEGER_TYPE
        {
            get { return ResourceManager.GetString("ERROR_INVALID_INTEGER_TYPE", Culture); }
        }

        public static string ERROR_INVALID_UNSIGNED_INTEGER_TYPE
        {
            get { return ResourceManager.GetString("ERROR_INVALID_UNSIGNED_INTEGER_TYPE", Culture); }
        }

        /// <summary>
        /// As with the other error texts, filling in the wrong input is left to the caller; this
        /// property only fetches the format string.
        /// </summary>
        public static string ERROR_TABLE_ONE_REGISTRY
        {
            get { return ResourceManager.GetString("ERROR_TABLE_ONE_REGISTRY", Culture); }
        }

        public static string ERROR_UNKNOWN_PROPERTY_TYPE
        {
            get { return ResourceManager.GetString("ERROR_UNKNOWN_PROPERTY_TYPE", Culture); }
        }

        public static string ERROR_UNKNOWN_TYPE
        {
            get { return ResourceManager.GetString("ERROR_UNKNOWN_TYPE", Culture); }
        }

        public static string LABEL_DONTSHOWAGAIN
        {
            get { return ResourceManager.GetString("LABEL_DONTSHOWAGAIN", Culture); }
        }

        /// <summary>
        /// The label texts are read on each access, so a window that shows them must read them
        /// again after Culture changes.
        /// </summary>
        public static string LABEL_MESSAGE_ISM_ERROR
        {
            get { return ResourceManager.GetString("LABEL_MESSAGE_ISM_ERROR", Culture); }
        }

        public static string LABEL_MESSAGE_ISM_SYNC_SUCCESSFUL
        {
            get { return ResourceManager.GetString("LABEL_MESSAGE_ISM_SYNC_SUCCESSFUL", Culture); }
        }

        public static string LABEL_NO_DATA_TO_SHOW
        {
            get { return ResourceManager.GetString("LABEL_NO_DATA_TO_SHOW", Culture); }
        }

        public static string LABEL_PROPERTY_NAME
        {
            get { return ResourceManager.GetString("LABEL_PROPERTY_NAME", Culture); }
        }

        public static string LABEL_START_TIME
        {
            get { return ResourceManager.GetString("LABEL_START_TIME", Culture); }
        }

        public static string LABEL_TIME_ELAPSED
        {
            get { return ResourceManager.GetString("LABEL_TIME_ELAPSED", Culture); }
        }

        public static string LABEL_VALUE_NAME
        {
            get { return ResourceManager.GetString("LABEL_VALUE_NAME", Culture); }
        }

        public static string LABEL_VARIOUS
        {
            get { return ResourceManager.GetString("LABEL_VARIOUS", Culture); }
        }

        /// <summary>
        /// The menu item texts are fetched the same way; each read goes through the resource
        /// manager.
        /// </summary>
        public static string MENUITEM_ADJUST_ALL_COLUMNS_WIDTH
        {
            get { return ResourceManager.GetString("MENUITEM_ADJUST_ALL_COLUMNS_WIDTH", Culture); }
        }

        public static string MENUITEM_CLEAR_ALL_DATA
        {
            get { return ResourceManager.GetString("MENUITEM_CLEAR_ALL_DATA", Culture); }
        }

        public static string MENUITEM_COPY
        {
            get { return ResourceManager.GetString("MENUITEM_COPY", Culture); }
        }

        public static string MENUITEM_CUT
        {
            get { return ResourceManager.GetString("MENUITEM_CUT", Culture); }
        }

        public static string MENUITEM_DELETE_SELECTION_DATA
        {
            get { return ResourceManager.GetString("MENUITEM_DELETE_SELECTION_DATA", Culture); }
        }

        public static string MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE
        {
            get { return ResourceManager.GetString("MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE", Culture); }
        }

        public static string MENUITEM_FILL_CURRENT_COLUMN_WITH_CURSOR_VALUE
        {
            get { return ResourceManager.GetString("MENUITEM_FILL_CURRENT_COLUMN_WITH_CURSOR_VALUE", Culture); }
        }

        public static string MENUITEM_FILTER_BY_CURSOR_POSITION
        {
            get { return ResourceManager.GetString("MENUITEM_FILTER_BY_CURSOR_POSITION", Culture); }
        }

        public static string MENUITEM_MATHEMATICALOPERATIONS
        {
            get { return ResourceManager.GetString("MENUITEM_MATHEMATICALOPERATIONS", Culture); }
        }

        public static string MENUITEM_PASTE
        {
            get { return ResourceManager.GetString("MENUITEM_PASTE", Culture); }
        }

        public static string MENUITEM_SELECT_HIGHLIGHTED
        {
            get { return ResourceManager.GetString("MENUITEM_SELECT_HIGHLIGHTED", Culture); }
        }

        public static string MENUITEM_SORT_BY_INDEX
        {
            get { return ResourceManager.GetString("MENUITEM_SORT_BY_INDEX", Culture); }
        }

        /// <summary>
        /// The yes and no texts come from the resources like all the rest; nothing here maps a bool
        /// to them.
        /// </summary>
        public static string TXT_BOOLNO
        {
            get { return ResourceManager.GetString("TXT_BOOLNO", Culture); }
        }

        public static string TXT_BOOLYES
        {
            get { return ResourceManager.GetString("TXT_BOOLYES", Culture); }
        }
    }
}
