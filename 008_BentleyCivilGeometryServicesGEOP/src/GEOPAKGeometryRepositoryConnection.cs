/*
 * Opens, tracks and closes connections to GEOPAK files for the geometry repository framework. Open
 * builds an identifier from the location and creates a GEOPAKGeometryRepositoryConnection, then
 * initializes it with a GeometryWrapper that connects to the file, translating GEOPAK failures
 * into standard exceptions. Only a connection that initialized without error is stored in
 * m_openConnections. Close, GetIdentifier and the GetOpenConnections overloads all read that
 * dictionary, and Close releases the file through the wrapper's GeopakAccess before removing the
 * entry. GetInstance hands out one shared provider.
 */
using System;
using System.Collections.Generic;
using Bentley.Civil.Geometry;
using Bentley.ECObjects.Instance;
using Bentley.ECSystem.Repository;
using Bentley.ECSystem;
using Bentley.Collections;
using Bentley.Civil.Geopak.Services.Geometry;
using Bentley.Exceptions;

namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    /// <summary>
    /// Provides connections to GEOPAK geometry repositories. 
    /// </summary>
    [Bentley.ECSystem.Extensibility.ECExtension]
    public class GEOPAKGeometryRepositoryConnectionProvider : GeometryRepositoryConnectionProvider
    {

        #region GEOPAKGeometryRepositoryProvider Members

        /// <summary>
        /// Created by GetInstance on its first call and returned by every later call.
        /// </summary>
        private static GEOPAKGeometryRepositoryConnectionProvider s_instance = null;
        /// <summary>
        /// Its string matches the plugin ID that CreateGeometryRepositoryIdentifier stamps on
        /// identifiers and that GetGeometryPolicy checks.
        /// </summary>
        private ECPluginIdentifier m_ecpluginIdentifier = new ECPluginIdentifier("Bentley.Civil.Geometry.Services.GEOPAK", "Bentley.Civil.Geometry.Services.GEOPAK");

        #region Registration

        private GEOPAKGeometryRepositoryConnectionProvider()
            : base()
        {
        }

        public override void Close(GeometryRepositoryConnection connection, IExtendedParameters extendedParameters)
        {
            GeometryRepositoryConnection foundConnection = null;
             if(m_openConnections == null)
            {
                throw ThrowingPolicy.Apply(new Exception("Attempting to Close a connection, but we have never opened one.")); 
            }
            
            foundConnection = null;
            // A connection not opened by this provider, or already closed, is not found, and the
            // call then does nothing.
            if (m_openConnections.TryGetValue(connection, out foundConnection) == true)
            {
                if (foundConnection is GEOPAKGeometryRepositoryConnection)
                {
                    GEOPAKGeometryRepositoryConnection geopakConnection = foundConnection as GEOPAKGeometryRepositoryConnection;
                    // Each link is checked for null before CloseConnectionToGpk, so a connection
                    // without a wrapper or access handler is still removed from the table.
                    if (geopakConnection.GeometryWrapper != null)
                    {
                        if (geopakConnection.GeometryWrapper.GEOPKAccessHandler != null)
                        {
                            geopakConnection.GeometryWrapper.GEOPKAccessHandler.CloseConnectionToGpk();
                        }
                    }
                }
                // Removal follows the GPK close; once removed, the connection is no longer
                // reported by GetOpenConnections or GetIdentifier.
                m_openConnections.Remove(connection);
            }  
        }

        public override GeometryRepositoryIdentifier Create(ECObjects.Instance.IECInstance propertiesInstance, IExtendedParameters contextData)
        {
            return null; 
        }

        public override ICollection<ECObjects.Schema.IECClass> GetCreationProperties(IExtendedParameters contextData)
        {
            // Describes the creation inputs as one class, DGNCreationProperties, with string
            // properties Location and Seed; a new list and a new class are built on every call.
            List<ECObjects.Schema.IECClass> classes = new List<ECObjects.Schema.IECClass>();

            //Class - DGNCreationProperties
            ECObjects.Schema.IECClass createClass = new ECObjects.Schema.ECClass("DGNCreationProperties", true);

            //Property - Location
            ECObjects.Schema.IECProperty locationProperty = new ECObjects.Schema.ECProperty("Location", ECObjects.ECObjects.StringType);
            createClass.Add(locationProperty);

            //Property - Seed
            ECObjects.Schema.IECProperty seedProperty = new ECObjects.Schema.ECProperty("Seed", ECObjects.ECObjects.StringType);
            createClass.Add(seedProperty);

            classes.Add(createClass);

            return classes;
        }

        public override ECPluginIdentifier GetECPluginIdentifier()
        {
            return m_ecpluginIdentifier;
        }

        public override GeometryRepositoryIdentifier  GetIdentifier(string location, Collections.IExtendedParameters context)
        {
            if (m_openConnections != null)
            {
                // The first open connection whose identifier location equals location under
                // ordinal, case-sensitive string comparison wins, so locations that differ only in
                // case or path form do not match.
                foreach (GeometryRepositoryConnection connectionOpen in m_openConnections.Values)
                {
                    if (connectionOpen.GeometryRepositoryIdentifier.Location == location)
                    {
                        return connectionOpen.GeometryRepositoryIdentifier;
                    }
                }
            }
            return null;
        }

        public override ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories(Collections.IExtendedParameters extendedParameters)
        {
            // Returns the internal list object itself, not a copy.
            return m_knownGeometrys;
        }

        public override ICollection<GeometryRepositoryConnection> GetOpenConnections(Collections.IExtendedParameters context)
        {
            // A null identifier makes the overload below return every open connection.
            return GetOpenConnections(null, context);
        }

        public override ICollection<GeometryRepositoryConnection> GetOpenConnections(GeometryRepositoryIdentifier GeometryRepositoryIdentifier, Collections.IExtendedParameters context)
        {
            List<GeometryRepositoryConnection> list = new List<GeometryRepositoryConnection>();
            if (m_openConnections != null)
            {
                foreach (GeometryRepositoryConnection connection in m_openConnections.Values)
                {
                    //if the identifier is null, get all
                    if ((GeometryRepositoryIdentifier == null) || (connection.GeometryRepositoryIdentifier == GeometryRepositoryIdentifier))
                    {
                        list.Add(connection);
                    }
                }
            }
            // A fresh list is returned, so callers may change it without touching the provider's
            // table.
            return list;
        }

        /// <summary>
        /// Get policy permission for the provider.
        /// </summary>
        /// <param name="policy">the policy</param>
        public override void GetGeometryRepositoryConnectionPolicy(GeometryRepositoryConnectionServicePolicy policy, GeometryRepositoryConnection connection
            , System.Collections.Generic.ICollection<string> policyAssertions, Bentley.Collections.IExtendedParameters contextData)
        {
            // Uses the connection's identifier, so the answer matches GetGeometryPolicy for that
            // identifier; a null connection throws here.
            GetGeometryPolicy(policy, connection.GeometryRepositoryIdentifier, policyAssertions, contextData);
        }

        public override void GetProviderPolicy(GeometryRepositoryConnectionServicePolicy policy,
            System.Collections.Generic.ICollection<string> policyAssertions, Collections.IExtendedParameters contextData)
        {
            PolicyAssertion pa = new PolicyAssertion();
            // Marks the provider openable on every call, whatever the assertions or context hold.
            policy.Openable = pa;
        }


        //check policy.  It should check to see if the GeometryRepositoryIdentifier is of it's type.  
        //And if so, let the permissions get through
        public override void GetGeometryPolicy(GeometryRepositoryConnectionServicePolicy policy, GeometryRepositoryIdentifier GeometryRepositoryIdentifier
                                                , System.Collections.Generic.ICollection<string> policyAssertions, Bentley.Collections.IExtendedParameters contextData)
        {
            //check is the policy is the right policy
            if (GeometryRepositoryIdentifier.PluginID == "Bentley.Civil.Geometry.Services.GEOPAK")
            {
                // Identifiers from other plugins leave policy untouched.
                PolicyAssertion pa = new PolicyAssertion();
                policy.Openable = pa;
            }
        }

        //open
        public override GeometryRepositoryConnection Open(string location, Collections.IExtendedParameters extendedParameters)
        {
            // Default GeometryConnectionOptions supply the ConnectionInfo for the main overload.
            GeometryConnectionOptions connectionOptions = new GeometryConnectionOptions();
            return this.Open(location, connectionOptions.ConnectionInfoObject, extendedParameters); 
        }


        public override GeometryRepositoryConnection Open(string location, ConnectionInfo connectionInfo, Collections.IExtendedParameters context)
        {
            if (null == location)
            {
                throw new ArgumentNullException("location");
            }

            //create the identifier object
            GeometryRepositoryIdentifier identifier = CreateGeometryRepositoryIdentifier(location);

            // Options are built from connectionInfo, and a request for editing is refused before
            // any file is touched.
            GeometryConnectionOptions connectionOptions = new GeometryConnectionOptions(connectionInfo); 

            if (connectionOptions.AllowEditing)
                throw new Exception("Not implemented"); 


            //create a new connection
            GEOPAKGeometryRepositoryConnection connection = new GEOPAKGeometryRepositoryConnection(identifier);

            // The wrapper constructor connects to the file; if it throws, the connection is never
            // added to m_openConnections.
            try
            {
                connection.Initialize(new GeometryWrapper(location));
            }
            catch (Exception exception)
            {
                // GeometryWrapper reports GEOPAK status as a GEOPAKException in InnerException,
                // and that is what this inspects.
                Exception innerException = exception.InnerException;
                if ((innerException != null) && innerException is GEOPAKException)
                {
                    GEOPAKException gpkException = innerException as GEOPAKException;
                    if (gpkException.Status == ExceptionStatus.OldGPK)
                    {
                        // OldGPK is reported as BadImageFormatException, carrying the
                        // location as the file name.
                        throw new System.BadImageFormatException(gpkException.Message, location, exception);
                    }
                    else if (gpkException.Status == ExceptionStatus.UnableToOpenFile)
                    {

                        // UnableToOpenFile is reported as AccessViolationException.
                        throw new System.AccessViolationException(gpkException.Message, exception);
                    }
                    
                }
                // Any other failure, including a GEOPAKException with another status, is rethrown
                // unchanged with its original stack trace.
                throw;
            }
            
            // The connection is its own key and value, so Close can find it by the same object the
            // caller received.
            m_openConnections.Add(connection, connection);
            return connection;
        }

        private GeometryRepositoryIdentifier CreateGeometryRepositoryIdentifier(string location)
        {
            // The plugin ID string ties the identifier to the check in GetGeometryPolicy; the
            // location is kept exactly as given.
            GeometryRepositoryIdentifier identifier = new GeometryRepositoryIdentifier("Bentley.Civil.Geometry.Services.GEOPAK", location);
            return identifier;
        }

        #endregion

        #region Public methods

        public static GEOPAKGeometryRepositoryConnectionProvider GetInstance()
        {
            if (null == s_instance)
                s_instance = new GEOPAKGeometryRepositoryConnectionProvider();
            return s_instance;
        }

        /// <summary>
        /// Copies the open connections into a new list, so later Open or Close calls do not change
        /// the returned collection.
        /// </summary>
        public ICollection<GeometryRepositoryConnection> GetAllOpenConnections(Collections.IExtendedParameters context)
        {
            List<GeometryRepositoryConnection> list = new List<GeometryRepositoryConnection>();
            if (m_openConnections != null)
            {
                list.AddRange(m_openConnections.Values); 
            }
            return list;
        }
        #endregion

        #region private data

        private List<GeometryRepositoryIdentifier> m_knownGeometrys = new List<GeometryRepositoryIdentifier>();
        /// <summary>
        /// Filled by Open and emptied by Close.
        /// </summary>
        private Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> m_openConnections = new Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection>();

        #endregion
        #endregion

    }

    /// <summary>
    /// An open connection to a GEOPAK geometry repository.
    /// </summary>
    public class GEOPAKGeometryRepositoryConnection : GeometryRepositoryConnection
    {
        /// <summary>
        /// Null until Initialize is called; Open sets it right after construction.
        /// </summary>
        private GeometryWrapper m_geometryWrapper;

        internal GEOPAKGeometryRepositoryConnection(GeometryRepositoryIdentifier identifier)
            : base(identifier)
        {
        }

        internal GeometryWrapper GeometryWrapper
        {
            get { return m_geometryWrapper; }
        }

        /// <summary>
        /// Open calls this only with a wrapper whose constructor has already connected
        /// successfully.
        /// </summary>
        internal void Initialize(GeometryWrapper geometryWrapper)
        {
            m_geometryWrapper = geometryWrapper;
        }

        public void Dispose()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
