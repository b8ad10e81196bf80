namespace Bentley.Civil.Geometry.Services
  {
  using System;
  using Bentley.Collections;
  using Bentley.ECObjects.Instance;
  using Bentley.ECObjects.Schema;
  using Bentley.ECSystem;
  using Bentley.ECSystem.Repository;
  using System.Collections.Generic;
  using Bentley.ECSystem.ServiceModel;
  using Bentley.Exceptions;
  using System.Linq;
  using System.ServiceModel;

  #region Geometry Connection Classes

  /// <summary>
  /// Represents a connection to a persisted Geometry in a Civil context.
  /// </summary>
  public abstract class GeometryRepositoryConnection : IExtendable
    {
    #region Fields

    /// <summary>
    /// Each connection gets a new GUID string when constructed. Two connections to the same
    /// repository therefore always have different IDs, and ToString returns that ID.
    /// </summary>
    private string m_connectionID;
    private GeometryRepositoryIdentifier m_geometry;
    private OptimizedDictionary<object> m_extendedData;

    #endregion


    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="identifier">Identifier of geometry repository.</param>
    /// <exception cref="System.ArgumentNullException">If the argument identifier is null.</exception>
    public GeometryRepositoryConnection (GeometryRepositoryIdentifier identifier)
      {
      // The identifier is required because the service routes Close to a provider through its
      // PluginID.
      if (null == identifier)
        throw ThrowingPolicy.Apply ( new ArgumentNullException ("identifier") );

      m_geometry = identifier;
      m_connectionID = System.Guid.NewGuid ().ToString ();
      }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="identifier">Identifier of geometry repository.</param>
    /// <param name="extendedData">Extended data object.</param>
    /// <exception cref="System.ArgumentNullException">If the argument identifier is null.</exception>
    public GeometryRepositoryConnection (GeometryRepositoryIdentifier identifier, OptimizedDictionary<object> extendedData)
      : this (identifier)
      {
      // The extended data may be null here. The IExtendable accessors accept a null dictionary.
      m_extendedData = extendedData;
      }
    #endregion

    #region  Properties
    ///<summary>
    /// ConnectionID.
    /// </summary>
    public string ConnectionID
      {
      get { return m_connectionID; }
      }
    /// <summary>
    /// GeometryRepositoryIdentifier.
    /// </summary>
    public GeometryRepositoryIdentifier GeometryRepositoryIdentifier
      {
      get { return m_geometry; }
      }

    /// <summary>
    /// Getting the value from the restricted methods implemented on IAddAndSetNamedValues.
    /// </summary>
    IAddAndSetNamedValues<object> IExtendable.ExtendedDataValueSetter
      {
      // The field is passed by ref so the helper can replace a null dictionary with a new one
      // before values are added.
      get { return OptimizedDictionary<object>.GetToAddAndSetNamedValues (ref m_extendedData); }
      }

    /// <summary>
    /// Getting the value from the restricted methods implemented on IReadNamedValues.
    /// </summary>
    IReadAndRemoveNamedValues<object> IExtendable.ExtendedData
      {
      // The field is passed by value, so reading never creates the dictionary.
      get { return OptimizedDictionary<object>.GetToReadAndRemoveNamedValues (m_extendedData); }
      }

    #endregion

    #region Methods
    /// <summary>
    /// Returns the connection ID.
    /// </summary>
    /// <returns>The connection ID.</returns>
    public override string ToString ()
      {
      return m_connectionID;
      }

    #endregion

    }

  #endregion

	/// <summary>
	/// Provider for geometry connection contains all the methods required for base GeometryRepositoryConnectionProvider.
	/// </summary>
	public abstract class GeometryRepositoryConnectionProvider : ECProvider<GeometryRepositoryConnectionServicePolicy>
		{

		#region Constructors
    /// <summary>
    /// Called by the framework to create the Geometry provider. Derived classes specify an empty non-public
    /// constructor to have only the framework create the instance.
    /// </summary>
		protected GeometryRepositoryConnectionProvider ()
			{}
		#endregion

		#region Methods
		/// <summary>
		/// Create a new Geometry using the specified instance containing the creation properties
		/// and source Geometry extension properties.
		/// </summary>
		/// <param name="propertiesInstance">Properties for the new repository</param>
		/// <param name="extendedParameters">Extended Parameters</param>
		/// <returns></returns>
		public virtual GeometryRepositoryIdentifier Create (IECInstance propertiesInstance, IExtendedParameters extendedParameters)
			{
			// By default a provider does not support creation. A provider that supports it must
			// override both Create and GetCreationProperties. The message names the provider's
			// plugin ID.
			throw ThrowingPolicy.Apply (new NotSupportedException ("Geometry creation is not supported by " + GetECPluginIdentifier ().ECPluginID));
			}

		/// <summary>
		/// Get the list of ECClasses containing the properties needed to create a new Geometry that is compatible with the current application.
		/// </summary>
		/// <param name="extendedParameters">Extended Parameters</param>
		/// <returns></returns>
		public virtual ICollection<IECClass> GetCreationProperties (IExtendedParameters extendedParameters)
			{
			// This throws the same exception as Create, so callers can test creation support
			// through either method.
			throw ThrowingPolicy.Apply (new NotSupportedException ("Geometry creation is not supported by " + GetECPluginIdentifier ().ECPluginID));
			}

    #endregion

    #region Abstract methods

    /// <summary>
    /// Close a connection to a given Geometry.
    /// </summary>
    /// <param name="connection">Connection to close.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    /// <exception cref="System.ECSystem.Repository.NoResultsException">If no results are found at the location.</exception>
    public abstract void Close (GeometryRepositoryConnection connection, IExtendedParameters extendedParameters);

    /// <summary>
    /// Constructs a identifier.
    /// </summary>
    /// <param name="location">Where Geometry is.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>
    /// The identifier associated with location.
    /// </returns>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    public abstract GeometryRepositoryIdentifier GetIdentifier (string location, IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of Geometry identifiers opened or likely to be opened.
    /// If this list is incomplete the user must ignore the final result since the user will receive an EventGeometry.
    /// </summary>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of Geometry identifiers or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories (IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of connections opened.
    /// </summary>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of connections or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryConnection> GetOpenConnections (IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of the open connections to Geometry belonging to the specified identifier.
    /// </summary>
    /// <param name="Geometry">Geometry identifier.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of connections or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryConnection> GetOpenConnections (GeometryRepositoryIdentifier Geometry, IExtendedParameters extendedParameters);
    
    /// <summary>
    /// Opens a connection to a Geometry repository at the given location.
    /// </summary>
    /// <param name="location">Location of the repository.</param>
    /// <param name="connectionInfo">Connection info object.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>GeometryRepositoryConnection for Geometry repository.</returns>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    /// <exception cref="System.ArgumentNullException">If the argument Bentley.ECObjects.Instance.ConnectionInfo is null.</exception>
    /// <exception cref="Bentley.ECSystem.Repository.FailedToOpenException">
    ///   If repository fails to open.<br />
    ///   Or if the repositories connection information doesn't match iiInfo.<br />
    /// </exception>
    public abstract GeometryRepositoryConnection Open (string location, ConnectionInfo connectionInfo, IExtendedParameters extendedParameters);

    /// <summary>
    /// Opens a connection to a Geometry repository at the given location.
    /// </summary>
    /// <param name="location">Location of the repository.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>GeometryRepositoryConnection for Geometry repository.</returns>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    /// <exception cref="Bentley.ECSystem.Repository.FailedToOpenException">If repository fails to open.</exception>
    public abstract GeometryRepositoryConnection Open (string location, IExtendedParameters extendedParameters);

    #endregion


    }

  /// <summary>
  /// Service for geometry connections contains all the methods required for base GeometryRepositoryConnectionService. 
  /// </summary>
  public abstract class GeometryRepositoryConnectionService : ECGeometryService<GeometryRepositoryConnectionServicePolicy, GeometryRepositoryConnectionProvider>
    {
    #region Constructors
    /// <summary>
    /// Called by the framework to create the Provider service.Derived classes specify an empty non-public
    /// constructor to have only the framework create the instance.
    /// </summary>
    public GeometryRepositoryConnectionService ()
      { }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="providers"> Providers for geometry repository connection service.</param>
    /// <exception cref="System.ArgumentNullException">If the argument providers is null.</exception>
    public GeometryRepositoryConnectionService (IList<GeometryRepositoryConnectionProvider> providers)
      : base (providers)
      { }

		#endregion
    
    #region Abstract methods

    /// <summary>
    /// Close a connection to a given Geometry.
    /// </summary>
    /// <param name="connection">Connection to close.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    /// <exception cref="System.ECSystem.Repository.NoResultsException">If no results are found at the location.</exception>
    public abstract void Close (GeometryRepositoryConnection connection, IExtendedParameters extendedParameters);

    /// <summary>
    /// Constructs a identifier.
    /// </summary>
    /// <param name="pluginID">String Id of plugin.</param>
    /// <param name="location">Location of Geometry.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>
    /// The identifier associated with location.
    /// </returns>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    public abstract GeometryRepositoryIdentifier GetIdentifier (string pluginID, string location, IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of Geometry identifiers opened or likely to be opened.
    /// If this list is incomplete the user must ignore the final result since the user will receive an EventGeometry.
    /// </summary>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of Geometry identifiers or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories (IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of Geometry identifiers opened or likely to be opened.
    /// If this list is incomplete the user must ignore the final result since the user will receive an EventGeometry.
    /// </summary>
    /// <param name="pluginID">String ID of plugin.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of Geometry identifiers or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories (string pluginID, IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of connections opened.
    /// </summary>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of connections or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryConnection> GetOpenConnections (IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of the open connections to Geometry belonging to the specified identifier.
    /// </summary>
    /// <param name="geometry">Geometry identifier.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of connections or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryConnection> GetOpenConnections (GeometryRepositoryIdentifier geometry, IExtendedParameters extendedParameters);

    /// <summary>
    /// Returns a list of the open connections implemented by server with the given ID.
    /// </summary>
    /// <param name="pluginID">String ID of plugin.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>List of connections or null.</returns>
    /// <remarks>
    /// Optimization: Caller is encouraged to pass null to parameters when possible.
    /// Optimization: Implementor is encuraged to throw when an unrecognized extended parameter is encountered.
    /// </remarks>
    public abstract ICollection<GeometryRepositoryConnection> GetOpenConnections (string pluginID, IExtendedParameters extendedParameters);

    /// <summary>
    /// Opens a connection to a Geometry repository at the given location.
    /// </summary>
    /// <param name="geometry">Identifier of repository.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>GeometryRepositoryConnection for Geometry repository.</returns>
    /// <exception cref="System.ArgumentNullException">If the argument geometry is null.</exception>
    /// <exception cref="Bentley.ECSystem.Repository.FailedToOpenException">If repository fails to open.</exception>
    /// <exception cref="Bentley.ECSystem.EventPolicyViolation&lt;GeometryRepositoryConnectionServicePolicy&gt;">If Openable policy is restricted from use.</exception>
    public abstract GeometryRepositoryConnection Open (GeometryRepositoryIdentifier geometry, IExtendedParameters extendedParameters);

    /// <summary>
    /// Opens a connection to a Geometry repository at the given location.
    /// </summary>
    /// <param name="pluginID">String ID of repository.</param>
    /// <param name="location">Location of the repository.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>GeometryRepositoryConnection for Geometry repository.</returns>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    /// <exception cref="Bentley.ECSystem.Repository.FailedToOpenException">If repository fails to open.</exception>
    /// <exception cref="Bentley.ECSystem.EventPolicyViolation&lt;GeometryRepositoryConnectionsPolicy&gt;">If Openable policy is restricted from use.</exception>
    public abstract GeometryRepositoryConnection Open (string pluginID, string location, IExtendedParameters extendedParameters);

    /// <summary>
    /// Opens a connection to a Geometry repository at the given location.
    /// </summary>
    /// <param name="pluginID">String ID of repository.</param>
    /// <param name="location">Location of repository.</param>
    /// <param name="connectionInfo">Connection info object.</param>
    /// <param name="extendedParameters">Extended Parameters</param>
    /// <returns>A Geometry repository at the given location.</returns>
    /// <exception cref="System.ArgumentNullException">If the argument location is null.</exception>
    /// <exception cref="System.ArgumentNullException">If the argument Bentley.ECObjects.Instance.ConnectionInfo is null.</exception>
    /// <exception cref="Bentley.ECSystem.EventPolicyViolation&lt;GeometryRepositoryConnectionsPolicy&gt;">If Openable policy is restricted from use.</exception>
    /// <exception cref="Bentley.ECSystem.Repository.FailedToOpenException">
    ///   If repository fails to open.<br />
    ///   Or if the repositories connection information doesn't match iiInfo.<br />
    /// </exception>
    public abstract GeometryRepositoryConnection Open (string pluginID, string location, ConnectionInfo connectionInfo, IExtendedParameters extendedParameters);
    #endregion

    }

  /// <summary>
  /// Factory for geometry repository connection service.
  /// </summary>
  public class GeometryRepositoryConnectionServiceFactory : ECGeometryServiceFactory<GeometryRepositoryConnectionService, GeometryRepositoryConnectionServicePolicy, GeometryRepositoryConnectionProvider>
    {
    /// <summary>
    /// Type initialization registers the in-process implementation with the factory base. The
    /// second argument is passed as true.
    /// </summary>
    static GeometryRepositoryConnectionServiceFactory ()
      {
      // This runs before the first static member of the factory is used, so GetService always has
      // this registration to find.
      RegisterServiceImplementation ( typeof (GeometryRepositoryConnectionServiceInProcess), true );
      }

    /// <summary>
    /// The private constructor restricts the factory to its static members.
    /// </summary>
    private GeometryRepositoryConnectionServiceFactory () { }

    /// <summary>
    /// Get the service for geometry repository connection including all Providers provided by client.
    /// </summary>
    /// <returns></returns>
    public static GeometryRepositoryConnectionService GetPrivateService (IList<GeometryRepositoryConnectionProvider> providers)
      {
      // A null list is rejected. An empty list is accepted and gives a service with no providers.
      if (null == providers)
        throw ThrowingPolicy.Apply ( new ArgumentNullException ("providers") );

      // This bypasses the registered service. Each call returns a new in-process instance that
      // sees only the given providers.
      return new GeometryRepositoryConnectionServiceInProcess (providers);
      }

    /// <summary>
    /// Gets the registered geometry repository connection service.
    /// </summary>
    public static new GeometryRepositoryConnectionService GetService ()
      {
      // This hides the inherited GetService with a narrower return type. It forwards to the base
      // factory.
      return ECGeometryServiceFactory<GeometryRepositoryConnectionService, GeometryRepositoryConnectionServicePolicy, GeometryRepositoryConnectionProvider>.GetService ();
      }
    }
  
  /// <summary>
  /// Implementation of GeometryRepositoryConnectionService.
  /// </summary>
  [ErrorHandlerBehavior]
  [ServiceBehavior (InstanceContextMode = InstanceContextMode.Single)]
  class GeometryRepositoryConnectionServiceInProcess : GeometryRepositoryConnectionService
    {

    #region Constructors

    /// <summary>
    /// Same as InProcess.
    /// </summary>
    public GeometryRepositoryConnectionServiceInProcess ()
      {}

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="providers">Providers server contains.</param>
    public GeometryRepositoryConnectionServiceInProcess ( IList<GeometryRepositoryConnectionProvider> providers )
      :  base ( providers )
      { }
    #endregion

    #region Methods

    /// <see cref="GeometryRepositoryConnectionService.Close"/>
		public override void Close (GeometryRepositoryConnection connection, IExtendedParameters extendedParameters)
			{
      // The connection's identifier is dereferenced next. A connection built by the constructors
      // shown here always has one.
      if (connection == null)
				throw ThrowingPolicy.Apply ( new ArgumentNullException ("connection") );

			// The provider is chosen by the plugin ID inside the connection's identifier, not by
			// who opened it. If no provider is registered for that ID, Close throws
			// ProviderNotFoundException.
			GeometryRepositoryConnectionProvider rpv = GetProviderInstance ( connection.GeometryRepositoryIdentifier.PluginID );
			if (rpv == null)
				throw ThrowingPolicy.Apply (new ProviderNotFoundException ( connection.GeometryRepositoryIdentifier.PluginID ) );

      rpv.Close ( connection, extendedParameters );
			}

    /// <see cref="GeometryRepositoryConnectionService.GetIdentifier"/>
    public override GeometryRepositoryIdentifier GetIdentifier (string pluginID, string location, IExtendedParameters extendedParameters)
      {
      // The location is checked before the plugin ID, so a null location throws even when the
      // plugin ID is also null.
      if (location == null)
        throw ThrowingPolicy.Apply (new ArgumentNullException ( "location" ) );

      // A null plugin ID means every provider passing the extended-parameter filter is asked in
      // turn. The first non-null identifier wins. The method returns null, not an exception, when
      // no provider recognises the location.
      if (pluginID == null)
        {
        foreach(string ID in FilterProviderCollection(extendedParameters))
          {
          // The order of FilterProviderCollection decides which provider wins when two recognise
          // the same location.
          GeometryRepositoryIdentifier identifier = GetProviderInstance ( ID ).GetIdentifier ( location, extendedParameters );
          if (identifier != null)
            return identifier;
          }
        return null;
        }

      // An unknown plugin ID throws. A known provider may still return null for an unrecognised
      // location.
      if (GetProviderInstance ( pluginID ) == null)
        throw ThrowingPolicy.Apply (new ProviderNotFoundException ( pluginID ) );

      return GetProviderInstance ( pluginID ).GetIdentifier ( location, extendedParameters);
      }

    /// <see cref="GeometryRepositoryConnectionService.GetKnownGeometryRepositories(IExtendedParameters)"/>
    public override ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories (IExtendedParameters extendedParameters)
      {
      // The results of all filtered providers are concatenated without removing duplicates.
      // Providers that return null are skipped, so the result is never null.
      List<GeometryRepositoryIdentifier> list = new List<GeometryRepositoryIdentifier> ();

      foreach (string ID in FilterProviderCollection(extendedParameters))
        {
        ICollection<GeometryRepositoryIdentifier> pList = GetProviderInstance ( ID ).GetKnownGeometryRepositories ( extendedParameters);
        if (pList != null)
          list.AddRange ( pList );
        }
      return list;
      }

    /// <see cref="GeometryRepositoryConnectionService.GetKnownGeometryRepositories(string,IExtendedParameters)"/>
    public override ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories (string pluginID, IExtendedParameters extendedParameters)
      {
      // With a single provider, an unknown ID throws, while a null result from the provider
      // becomes an empty list.
      GeometryRepositoryConnectionProvider rpv = GetProviderInstance ( pluginID );

      if (rpv == null)
        throw ThrowingPolicy.Apply (new ProviderNotFoundException ( pluginID ) );

      ICollection<GeometryRepositoryIdentifier> list = rpv.GetKnownGeometryRepositories ( extendedParameters );
      // The provider contract allows null, but this service always returns a collection.
      if (list == null)
        return new List<GeometryRepositoryIdentifier> ();
      else
        {
        return list;
        }
      }


    /// <see cref="GeometryRepositoryConnectionService.GetOpenConnections(IExtendedParameters)"/>
    public override ICollection<GeometryRepositoryConnection> GetOpenConnections (IExtendedParameters extendedParameters)
      {
      List<GeometryRepositoryConnection> list = new List<GeometryRepositoryConnection>();
      // These are the plugin IDs left after applying the extended parameters. Each ID's open
      // connections are added in that order.
      ICollection<string> activePlugId = FilterProviderCollection(extendedParameters);
      foreach (string ID in activePlugId)
        {
        ICollection<GeometryRepositoryConnection> pList = GetProviderInstance ( ID ).GetOpenConnections (extendedParameters);
        if (pList != null)
          list.AddRange ( pList );
        }
      return list;
      }
    /// <see cref="GeometryRepositoryConnectionService.GetOpenConnections(GeometryRepositoryIdentifier,IExtendedParameters)"/>
    public override ICollection<GeometryRepositoryConnection> GetOpenConnections (GeometryRepositoryIdentifier geometry, IExtendedParameters extendedParameters)
      {
      // Only the provider owning the identifier's plugin ID is asked. Other providers are not
      // consulted.
      if (null == geometry)
        throw ThrowingPolicy.Apply (new ArgumentNullException ("geometry"));

      GeometryRepositoryConnectionProvider rpv = GetProviderInstance ( geometry.PluginID );

      if (rpv == null)
        throw ThrowingPolicy.Apply (new ProviderNotFoundException ( geometry.PluginID ) );

      ICollection<GeometryRepositoryConnection> list = rpv.GetOpenConnections ( geometry, extendedParameters );
      if (list == null)
        return new List<GeometryRepositoryConnection> ();
      else
        {
        return list;
        }
      }
    /// <see cref="GeometryRepositoryConnectionService.GetOpenConnections(string,IExtendedParameters)"/>
    public override ICollection<GeometryRepositoryConnection> GetOpenConnections (string pluginID, IExtendedParameters extendedParameters)
      {
      // A null plugin ID goes straight to the lookup. Any resulting exception comes from
      // GetProviderInstance, not from an explicit check here.
      GeometryRepositoryConnectionProvider rpv = GetProviderInstance ( pluginID );

      if (rpv == null)
        throw ThrowingPolicy.Apply (new ProviderNotFoundException ( pluginID ) );

      ICollection<GeometryRepositoryConnection> list = rpv.GetOpenConnections ( extendedParameters );
      if (list == null)
        return new List<GeometryRepositoryConnection> ();
      else
        {
        return list;
        }

      }
    /// <see cref="GeometryRepositoryConnectionService.Open(GeometryRepositoryIdentifier,IExtendedParameters)"/>
    public override GeometryRepositoryConnection Open (GeometryRepositoryIdentifier geometry, IExtendedParameters extendedParameters)
      {
      // The location is not checked here. A null location throws ArgumentNullException from the
      // overload called below.
      if (null == geometry)
        throw ThrowingPolicy.Apply (new ArgumentNullException ("geometry"));

      // Unlike the string overload, a null plugin ID is rejected here rather than passed to the
      // provider lookup.
      if (null == geometry.PluginID)
        throw ThrowingPolicy.Apply (new ArgumentNullException ("geometry.PluginID"));

      return Open (geometry.PluginID, geometry.Location, extendedParameters);

      }

    /// <see cref="GeometryRepositoryConnectionService.Open(string,string,IExtendedParameters)"/>
    public override GeometryRepositoryConnection Open (string pluginID, string location, IExtendedParameters extendedParameters)
      {
      // Opening without connection info uses default options, so the repository is opened with
      // AllowEditing "No".
      GeometryConnectionOptions options = new GeometryConnectionOptions();
      return Open ( pluginID, location, options.ConnectionInfoObject, extendedParameters);
      }
    /// <see cref="GeometryRepositoryConnectionService.Open(string,string,ConnectionInfo,IExtendedParameters)"/>
    public override GeometryRepositoryConnection Open (string pluginID, string location, ConnectionInfo info, IExtendedParameters extendedParameters)
      {
      // The location is checked before the provider lookup, so a null location is reported even
      // for an unknown plugin ID.
      if (null == location)
        throw ThrowingPolicy.Apply (new ArgumentNullException ( "location" ));

      // The connection info is passed to the provider as given. Rejecting a null info is left to
      // the provider.
      GeometryRepositoryConnectionProvider rpv = GetProviderInstance ( pluginID );
      
      if (rpv == null)
        throw ThrowingPolicy.Apply (new ProviderNotFoundException ( pluginID ));

      GeometryRepositoryConnection geomCon = null;
      // Both handlers rethrow with "throw;", so the caller sees the original exception and its
      // stack trace unchanged.
      try 
        {
        geomCon = rpv.Open ( location, info, extendedParameters );
        }
      catch (FailedToOpenException e)
        {
        string message = e.Message;
        string error = e.ErrorCode;
        throw;
        }
      catch (Exception e)
        {
        string message = e.Message;
        throw;
        }
      return geomCon;
      }

    #endregion
    #region Properties
    /// <summary>
    /// Returns the default policy implementation associated with the service.
    /// </summary>
    ///<exception cref="System.ArgumentNullException">If DefaultPolicy is null.</exception>
    public override GeometryRepositoryConnectionServicePolicy DefaultPolicy
      {
      // All instances of this service share one policy object, and that object is read-only.
      get { return GeometryRepositoryConnectionServicePolicy.DefaultPolicy; }
      }
    #endregion
    }
  /// <summary>
  /// Base class for geometry connection service policy.
  /// </summary>
  public class GeometryRepositoryConnectionServicePolicy : ECPolicy
    {
    /// <summary>
    /// Nested class containing all the static string for creatable and openable.
    /// </summary>
    [ECPolicyAssertionNames]
    public static class PolicyAssertionNames
      {
      /// <summary>
      /// Creating an instance triggers the policy type's static initialization before any assertion
      /// name is read.
      /// </summary>
      static PolicyAssertionNames ()
        {
        //Force the initialization of the default policy assertion names
        new GeometryRepositoryConnectionServicePolicy ();
        }
      /// <summary>
      /// Indicates whether the derived instance supports creation.
      /// </summary>
      public static readonly string Creatable;

      /// <summary>
      /// Indicates whether the derived instance supports open.
      /// </summary>
      public static readonly string Openable;
      }
    #region Private class fields
    /// <summary>
    /// This default policy is built once in the static constructor and is read-only afterwards.
    /// </summary>
    private static GeometryRepositoryConnectionServicePolicy s_defaultPolicy;

    /// <summary>
    /// Indicates whether the derived instance supports creation.
    /// </summary>
    /// <value></value>
    [ECPolicyAssertion]
    public PolicyAssertion Creatable
      {
      // The assertion value is stored under the name held in PolicyAssertionNames.
      get { return GetAssertionValue ( PolicyAssertionNames.Creatable ); }
      set { SetAssertionValue ( PolicyAssertionNames.Creatable, value ); }
      }

    /// <summary>
    /// Indicates whether the send supports open.
    /// </summary>
    /// <value></value>
    [ECPolicyAssertion]
    public PolicyAssertion Openable
      {
      get { return GetAssertionValue ( PolicyAssertionNames.Openable ); }
      set { SetAssertionValue ( PolicyAssertionNames.Openable, value ); }
      }

    /// <summary>
    /// In the default policy, both creating and opening are asserted false.
    /// </summary>
    static GeometryRepositoryConnectionServicePolicy ()
      {
      s_defaultPolicy = new GeometryRepositoryConnectionServicePolicy ();
      // These assertions must be set before SetReadOnly, which blocks later changes.
      s_defaultPolicy.Creatable = new PolicyAssertion (false);
      s_defaultPolicy.Openable = new PolicyAssertion ( false );
 

      // Make the policy read only to disallow changes
      s_defaultPolicy.SetReadOnly ();
      }
    #endregion

    #region Constructors
    /// <summary>
    /// Configuration Policy Constructor.
    /// </summary>
    public GeometryRepositoryConnectionServicePolicy ()
      : base (default (ECPolicyEnforcement))
      { }

    #endregion
    #region Properties
    /// <summary>
    /// This is internal, so outside code reaches the default only through the service's
    /// DefaultPolicy override.
    /// </summary>
    internal static GeometryRepositoryConnectionServicePolicy DefaultPolicy
      {
      get { return s_defaultPolicy; }
      }
    #endregion
    }

#region Enumerations

  /// <summary>
  /// Enumeration to support overview and basic checking for repository editeability.
  /// </summary>
  public enum AllowEditingOptions
    {
    /// <summary>
    /// Use 'Yes' to allow repository to be editable.
    /// </summary>
    Yes,
    /// <summary>
    /// Use 'No' to restrict repository from being editable.
    /// </summary>
    No,
    }

  /// <summary>
  /// Types of geometric entities.
  /// </summary>
  public enum GeometricEntityType
    {
      /// <summary>
      /// Use 'Unsupported' to specify object type.
      /// </summary>
      Unsupported,
      /// <summary>
      /// Use 'Line' to specify object type.
      /// </summary>
      Line,
    /// <summary>
    /// Use 'Curves' to specify object type.
    /// </summary>
    Curves,
        /// <summary>
    /// Use 'Spirals' to specify object type.
    /// </summary>
    Spirals,
    /// <summary>
    /// Use 'PointList' to specify object type.
    /// </summary>
    PointList = 100,
    /// <summary>
    /// Use 'SurveyChains' to specify object type.
    /// </summary>
    SurveyChains =200,
    /// <summary>
    /// Use 'Alignment' to specify object type.
    /// </summary>
    Alignment,
    /// <summary>
    /// Use 'Parcels' to specify object type.
    /// </summary>
    Parcels,
    /// <summary>
    /// Use 'Profile' to specify object type.
    /// </summary>
    Profile,
    /// <summary>
    /// Use 'PlanLinear' to specify object type.
    /// </summary>
    PlanLinear,
    /// <summary>
    /// Use 'HorizontalAlignment' to specify object type.
    /// </summary>
    HorizontalAlignment,
    /// <summary>
    /// Use 'VerticalAlignment' to specify object type.
    /// </summary>
    VerticalAlignment,
    /// <summary>
    /// Use 'CompoundAlignment' to specify object type.
    /// </summary>
    CompoundAlignment,
    /// <summary>
    /// Use 'CogoPoint' to specify object type.
    /// </summary>
    CogoPoint,
    /// <summary>
    /// Use 'CogoPointEntity' to specify object type.
    /// </summary>
    CogoPointEntity,
    /// <summary>
    /// Use 'Point' to specify object type.
    /// </summary>
    Point,
    /// <summary>
    /// Use 'PointString' to specify object type.
    /// </summary>
    PointString,
    /// <summary>
    /// Use 'PointLinear' to specify object type.
    /// </summary>
    PointLinear,
    /// <summary>
    /// Use 'Arc' to specify object type.
    /// </summary>
    Arc,
    /// <summary>
    /// Use 'CircularArc' to specify object type.
    /// </summary>
    CircularArc,
    /// <summary>
    /// Use 'Clothoid' to specify object type.
    /// </summary>
    Clothoid,
    /// <summary>
    /// Use 'SurveyChain' to specify object type.
    /// </summary>
    SurveyChain,
    /// <summary>
    /// Use 'Tin' to specify object type.
    /// </summary>
    Tin,
    /// <summary>
    /// Use 'TerrainModel' to specify object type.
    /// </summary>
    TerrainModel,
    /// <summary>
    /// Use 'View' to specify object type.
    /// </summary>
    View,
    /// <summary>
    /// Use 'PropertyTable' to specify object type.
    /// </summary>
    PropertyTable,
    /// <summary>
    /// Use 'DisplayStyle' to specify object type.
    /// </summary>
    DisplayStyle,
    /// <summary>
    /// Use 'UnsupportedElement' to specify object type.
    /// </summary>
    UnsupportedElement,
    /// <summary>
    /// Use 'UnsupportedHorizontalAlignment' to specify object type.
    /// </summary>
    UnsupportedHorizontalAlignment,
    /// <summary>
    /// Use 'EixsCompoundAlignment' to specify object type.
    /// </summary>
    EixsCompoundAlignment,
    /// <summary>
    /// Use 'EixsNativeAlignmentVertical' to specify object type.
    /// </summary>
    EixsNativeAlignmentVertical,
    /// <summary>
    /// Use 'Unknown' to specify object type.
    /// </summary>
    Unknown,
    /// <summary>
    /// Use 'Invalid' to specify object type.
    /// </summary>
    Invalid
    }
    #endregion
  }
