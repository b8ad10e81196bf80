/*
 * Holds five strings as one read-only value. The constructor stores each string once into a
 * readonly field, and the properties only return those fields. The struct is passed by value, so a
 * holder gets its own copy.
 */
namespace Bentley.SXPlatform.DesktopControls.FileIO
{
    public struct FileParameters
    {
        #region Fields
        /// <summary>
        /// A default instance, created without the constructor below, leaves every field null.
        /// </summary>
        private readonly string mDefaultExtension;
        private readonly string mNewFileNamePrefix;
        private readonly string mRecentFilesFileName;
        private readonly string mFilterToOpen;
        private readonly string mFilterToSave;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the arguments exactly as given, with no null or format checks. All five are
        /// strings matched by position, so swapped arguments, such as the two filters, still
        /// compile.
        /// </summary>
        public FileParameters(string DefaultExtension,
            string NewFileNamePrefix,
            string RecentFilesFileName,
            string FilterToOpen,
            string FilterToSave)
        {
            mDefaultExtension = DefaultExtension;
            mNewFileNamePrefix = NewFileNamePrefix;
            mRecentFilesFileName = RecentFilesFileName;
            mFilterToOpen = FilterToOpen;
            mFilterToSave = FilterToSave;
        }
        #endregion

        #region Properties
        public string DefaultExtension
        {
            get { return mDefaultExtension; }
        }

        public string NewFileNamePrefix
        {
            get { return mNewFileNamePrefix; }
        }

        public string RecentFilesFileName
        {
            get { return mRecentFilesFileName; }
        }

        public string FilterToOpen
        {
            get { return mFilterToOpen; }
        }

        public string FilterToSave
        {
            get { return mFilterToSave; }
        }
        #endregion

    }
}
