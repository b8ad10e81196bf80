/*
 * Links a connection to its registered connection class and builds the runner for the two on
 * demand.
 */
using ConnectionDesignFramework.Registry;
using System;

namespace ConnectionDesignFramework.Framework
{
    internal class ConnectionRunnerLink
    {
        private readonly CDFConnection mConnection;
        private readonly ConnectionClass mConnectionClass;
        private ConnectionRunner mRunner;

        public ConnectionRunnerLink(CDFConnection Connection, ConnectionClass ConnectionClass)
        {
            mConnection = Connection;
            mConnectionClass = ConnectionClass;
        }

        public CDFConnection Connection => mConnection;

        public ConnectionRunner Runner
        {
            get
            {
                // Created on first access and reused after that, so every caller of this link gets
                // the same runner.
                if (mRunner == null)
                    mRunner = new ConnectionRunner(mConnectionClass, mConnection);
                return mRunner;
            }
        }

        /// <summary>
        /// Read from the connection class on each access rather than stored here.
        /// </summary>
        public Type JointType => mConnectionClass.JointType;
    }
}
