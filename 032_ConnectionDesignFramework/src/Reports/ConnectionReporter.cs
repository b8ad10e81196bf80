using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Class that implements IReporter interface. Provides methods that will create the report.
    /// </summary>
    /// <remarks>
    /// The final user will call the public method Connections.DataReport, ConnectionS.DesignReport or ConnectionS.Report
    /// The internal behavior is:
    ///     ConnectionsCollection.DataReport or ConnectionsCollection.DesignReport or ConnectionsCollection.Report will call ConnectionReporter.Data or ConnectionReporter.Design or ConnectionReporter.DataAndDesign
    ///     and the ConnectionReporter will call IConnection.DataRepor or IConnection.DesignReport
    /// </remarks>
    internal class ConnectionReporter : IReporter
    {
        /// <summary>
        /// Interface that has the implementation to access the connection in the collection and includes the behavior control for the data and design report.
        /// </summary>
        /// <see cref="ConnectionDesignFramework.Framework.IConnections"/>
        private readonly IConnections mConnections;

        /// <summary>
        /// Calls the ConnectionsCollection.DataReport that will include the connection data reported using the specified parameter
        /// </summary>
        /// <param name="ID">Unformatted Short GUID that identifies the connection for which the information is given</param>
        /// <param name="ReporterCallback">Interface to the reporter performing the callback</param>
        void RunDataReport(Guid ID, IDataReporterCallback ReporterCallback)
        {
            // Lookup and failure handling for an unknown ID belong to the connections collection.
            mConnections.DataReport(ID, ReporterCallback);
        }

        /// <summary>
        /// Calls the ConnectionsCollection.DesignReport that will include the connection design capacity reported using the specified parameter
        /// </summary>
        /// <param name="ID">Unformatted Short GUID that identifies the connection for which the information is given</param>
        /// <param name="ReporterCallback">Interface to the reporter performing the callback</param>
        void RunDesignReport(Guid ID, IDesignReporterCallback ReporterCallback)
        {
            mConnections.DesignReport(ID, ReporterCallback);
        }

        /// <summary>
        /// Keeps insertion order and duplicates, so an ID included twice is reported twice.
        /// </summary>
        readonly List<Guid> mGuidList = new List<Guid>();

        /// <summary>
        /// Initializes a new instance of this class
        /// </summary>
        /// <param Name="Connections">An instance of the ConnectionCollection that will be used to generate the report</param>
        public ConnectionReporter(IConnections Connections)
        {
            mConnections = Connections;
        }

        /// <summary>
        /// Include the connection to the GUID list. This is required to identify the Connection in the DesignReport and DataReport
        /// </summary>
        public void Include(Guid ID)
        {
            // No duplicate check is made.
            mGuidList.Add(ID);
        }

        /// <summary>
        /// Obtains the data for all connections
        /// </summary>
        /// <param name="Reporter">Interface to the reporter performing the callback</param>
        public void Data(IDataReporterCallback Reporter)
        {
            foreach (Guid ID in mGuidList)
                RunDataReport(ID, Reporter);
        }
        /// <summary>
        /// Obtains the design for all connections
        /// </summary>
        /// <param name="Reporter">Interface to the reporter performing the callback</param>
        public void Design(IDesignReporterCallback Reporter)
        {
            foreach (Guid ID in mGuidList)
                RunDesignReport(ID, Reporter);
        }
        /// <summary>
        /// Obtains the data and design for all connections
        /// </summary>
        /// <param name="DataReporter">Interface to the reporter performing the callback from request DataReport</param>
        /// <param name="DesignReporter">Interface to the reporter performing the callback from request DesignReport</param>
        public void DataAndDesign(IDataReporterCallback DataReporter, IDesignReporterCallback DesignReporter)
        {
            // Data and design are interleaved per connection, which keeps each connection's two
            // sections together instead of all data first.
            foreach (Guid ID in mGuidList)
            {
                RunDataReport(ID, DataReporter);
                RunDesignReport(ID, DesignReporter);
            }
        }
    }
}
