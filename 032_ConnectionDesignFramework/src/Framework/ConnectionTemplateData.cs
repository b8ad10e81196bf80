using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Connection template data
    /// </summary>
    public class ConnectionTemplateData : IConnectionTemplateData
    {
        #region Private Contents

        /// <summary>
        /// Holds a connection and the name of the template it came from, stored as given without
        /// checks.
        /// </summary>
        private readonly CDFConnection mConnection;
        private readonly string mTemplate;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new Connection Template Data
        /// </summary>
        /// <param name="Connection"></param>
        /// <param name="Template"></param>
        public ConnectionTemplateData(CDFConnection Connection, string Template)
        {
            this.mConnection = Connection;
            this.mTemplate = Template;
        }

        #endregion

        #region Properties

        /// <summary>
        /// IConnection
        /// </summary>
        public CDFConnection Connection { get { return mConnection; } }

        /// <summary>
        /// Template
        /// </summary>
        public string Template { get { return mTemplate; } }

        #endregion
    }
}
