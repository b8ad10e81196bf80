using System.IO;
using System.Threading;

namespace ConnectionVisualization
{
    /// <summary>
    /// Builds help folder paths under one root; no path is checked for existence except in
    /// FolderFromFileName.
    /// </summary>
    internal class HtmlPathInfo : IHtmlPathInfo
    {
        #region Private Fields

        /// <summary>
        /// HTML folder path
        /// </summary>
        private readonly string mHtmlFolderPath;
        #endregion

        #region Private Methods

        /// <summary>
        /// If it exist returns the localized path with ISO code
        /// </summary>
        private string GetHtmlLocalizedPath()
        {
            // The folder name comes from the calling thread's UI culture at call time, e.g.
            // "fr-CA"; an invariant culture gives an empty name and so the base folder itself.
            return Path.Combine(mHtmlFolderPath, Thread.CurrentThread.CurrentUICulture.Name);
        }

        /// <summary>
        /// If it exist returns the localized path with two letters
        /// </summary>
        private string GetHtmlLocalizedTwoLettersPath()
        {
            return Path.Combine(mHtmlFolderPath, Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
        }

        /// <summary>
        /// default path for languages without help
        /// </summary>
        private string GetHtmlDefaultPath()
        {
            // Fallback folder used when neither culture folder holds the requested file.
            return Path.Combine(mHtmlFolderPath, "en");
        }
        #endregion

        /// <summary>
        /// Constructor for class HtmlPathInfo
        /// </summary>
        /// <param name="HtmlFolderPath">HTML folder path</param>
        public HtmlPathInfo(string HtmlFolderPath)
        {
            mHtmlFolderPath = HtmlFolderPath;
        }

        #region IHtmlPathInfo implementation

        /// <summary>
        /// the name of localized language
        /// </summary>
        string IHtmlPathInfo.Localized
        {
            get
            {
                return GetHtmlLocalizedPath();
            }
        }

        /// <summary>
        /// The name of localized language just with two letters
        /// </summary>
        string IHtmlPathInfo.LocalizedTwoLetters
        {
            get
            {
                return GetHtmlLocalizedTwoLettersPath();
            }
        }

        /// <summary>
        /// The name of default language
        /// </summary>
        string IHtmlPathInfo.Default
        {
            get
            {
                return GetHtmlDefaultPath();
            }
        }

        /// <summary>
        /// returns the folder name from a file name
        /// </summary>
        /// <param name="FileName">file name</param>
        /// <returns>folder name if the file exist, in other case null</returns>
        string IHtmlPathInfo.FolderFromFileName(string FileName)
        {
            // Lookup order is two-letter folder first, then full culture name, then "en", so with
            // culture "de-AT" a file in "de" wins over one in "de-AT". Each check recomputes the
            // path from the current thread's UI culture.
            if (File.Exists(Path.Combine(GetHtmlLocalizedTwoLettersPath(), FileName)))
                return GetHtmlLocalizedTwoLettersPath();
            if (File.Exists(Path.Combine(GetHtmlLocalizedPath(), FileName)))
                return GetHtmlLocalizedPath();
            if (File.Exists(Path.Combine(GetHtmlDefaultPath(), FileName)))
                return GetHtmlDefaultPath();
            // Null means the file is in none of the three folders, so callers must handle a
            // missing help page.
            return null;
        }
        #endregion
    }
}
