using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Connection design data
    /// </summary>
    public class ConnectionDesignData : IConnectionDesignData
    {
        #region Private Contents

        /// <summary>
        /// Immutable once built; the status, connection and template name are fixed for the life of
        /// the instance.
        /// </summary>
        private readonly CDFConnection mConnection;
        private readonly StatusType mStatus;
        private readonly string mTemplate;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new connection DesignData
        /// </summary> 
        /// <param name="Status"></param>
        /// <param name="Connection"></param>
        /// <param name="Template"></param>
        public ConnectionDesignData(StatusType Status, CDFConnection Connection, string Template)
        {
            mStatus = Status;
            mConnection = Connection;
            mTemplate = Template;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Status of this connection
        /// </summary>
        public StatusType Status { get { return mStatus; } }

        /// <summary>
        /// Design Connection
        /// </summary>
        public CDFConnection Connection { get { return mConnection; } }

        /// <summary>
        /// Template that led to the design of this connection
        /// </summary>
        public string Template { get { return mTemplate; } }

        #endregion

        #region Class Methods

        /// <summary>
        /// Checks if this Connection Design is better than the old one
        /// </summary>
        /// <param name="Old"></param>
        /// <returns></returns>
        public bool BetterThan(IConnectionDesignData Old)
        {
            // The ranking is OK over HasWarnings over NoGood over NotDesigned. A new design wins
            // only when it ranks strictly higher, so an equal status keeps the old one.
            switch (Old.Status)
            {
                case StatusType.OK:
                    return false;
                case StatusType.HasWarnings:
                    return mStatus == StatusType.OK;
                case StatusType.NoGood:
                    // Against NoGood, a new NoGood also returns true, so on an equal NoGood the
                    // newer design replaces the older.
                    return mStatus != StatusType.NotDesigned;
                case StatusType.NotDesigned:
                    return true;
            }

            // Reached only for a status value outside the four cases, and then the old design is
            // kept.
            return false;
        }

        #endregion
    }
}
