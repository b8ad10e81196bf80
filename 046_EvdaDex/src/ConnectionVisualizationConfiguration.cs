using ConnectionVisualization;

namespace EvdaDex
{
    /// <summary>
    /// this class will be used to implement the configuration method of <see cref="IConnectionVisualizationConfiguration"/>.
    /// </summary>
    internal class ConnectionVisualizationConfiguration : IConnectionVisualizationConfiguration
    {
        private string mApplicationName = "";
        private string mConnectionName = "";
        /// <summary>
        /// The HTML editor mode is only a field default; the constructor always overwrites it.
        /// </summary>
        private ConnectionPadEditMode mConnectionPadMode = ConnectionPadEditMode.ReadOnly;
        private string mHtmlFolderPath = "";

        /// <summary>
        /// Values are copied as given, so a null argument replaces the empty-string default and the
        /// getter then returns null.
        /// </summary>
        public ConnectionVisualizationConfiguration(string _ApplicationName, string _ConnectionName, ConnectionPadEditMode _ConnectionPadMode, string _HTMLFolderPath)
        {
            mApplicationName = _ApplicationName;
            mConnectionName = _ConnectionName;
            mConnectionPadMode = _ConnectionPadMode;
            mHtmlFolderPath = _HTMLFolderPath;
        }

        /// <summary>
        /// the name of the application that will be used in the console and desktop explorer windows for this visualization
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return mApplicationName;
            }
        }

        /// <summary>
        /// the name of the connection.
        /// <para/>
        /// this will be used as the starting point for the <see cref="IConnectionNameValidationCallback.Exists"/> call back
        /// </summary>
        public string ConnectionName
        {
            get
            {
                return mConnectionName;
            }
        }

        /// <summary>
        /// the type of display for html data in the ConnectionPad
        /// <para/>
        /// <see cref="ConnectionPadEditMode.cpeAdaptableEditor"/>
        /// <para/>
        /// <see cref="ConnectionPadEditMode.cpeHTMLEditor"/>
        /// <para/>
        /// <see cref="ConnectionPadEditMode.cpeRichTextEditor"/>
        /// <para/>
        /// </summary>
        public ConnectionPadEditMode ConnectionPadMode
        {
            get
            {
                return mConnectionPadMode;
            }
        }

        /// <summary>
        /// the folder path where the connection report will reside
        /// </summary>
        public string HtmlFolderPath
        {
            get
            {
                return mHtmlFolderPath;
            }
        }
    }
}
