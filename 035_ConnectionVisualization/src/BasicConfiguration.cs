namespace ConnectionVisualization
{
    /// <summary>
    /// Class used to configure some properties
    /// </summary>
    public class BasicConfiguration
    {
        #region Private Fields

        /// <summary>
        /// Html path info implementation
        /// </summary>
        private readonly IHtmlPathInfo mHtmlPathInfo;

        /// <summary>
        /// Indicates if analisis button will be shown in visualization
        /// </summary>
        private readonly bool mIncludeAnalysisButton;

        /// <summary>
        /// Stores the name of the application
        /// </summary>
        private readonly string mApplicationName;

        /// <summary>
        /// Stores the name of the connection
        /// </summary>
        private readonly string mConnectionName;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the class BasicConfiguration
        /// </summary>
        /// <param name="AppName">Name of the application</param>
        /// <param name="ConnectionName">name of the connection</param>
        /// <param name="HtmlPathInfo">Html path info implementation</param>
        public BasicConfiguration(string AppName, string ConnectionName, IHtmlPathInfo HtmlPathInfo)
        {
            mHtmlPathInfo = HtmlPathInfo;
            // Always false; no member changes it, so the analysis button is never included.
            mIncludeAnalysisButton = false;
            mApplicationName = AppName;
            mConnectionName = ConnectionName;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns al value from mIncludeAnalysisButton
        /// </summary>
        public bool IncludeAnalysisButton
        {
            get
            {
                return mIncludeAnalysisButton;
            }
        }

        /// <summary>
        /// Returns the connection name
        /// </summary>
        public string ConnectionName
        {
            get
            {
                return mConnectionName;
            }
        }

        /// <summary>
        /// Returns the application name
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return mApplicationName;
            }
        }

        /// <summary>
        /// Returns Html path info implementation
        /// </summary>
        public IHtmlPathInfo HtmlPathInfo
        {
            get
            {
                return mHtmlPathInfo;
            }
        }
        #endregion
    }
}
