/*
 * Creates, tracks and closes connections to MX model files for the geometry services framework.
 * Open builds an identifier from the location, wraps the opened file in a GeometryWrapper, and
 * records the new connection in m_openConnections. Close, the GetOpenConnections overloads,
 * GetAllOpenConnections and GetIdentifier all read that same dictionary, so a connection is
 * visible to them from the time Open returns until Close removes it. A single shared instance is
 * handed out by GetInstance, because the constructor is private. The policy methods mark
 * repositories as openable, and GetCreationProperties describes a class with Location and Seed
 * string properties.
 */
using System;
using System.Collections.Generic;
using Bentley.ECSystem;
using Bentley.Collections;
using Bentley.Civil.MX;
using Bentley.Civil.MX.ModelFile;
using Bentley.Civil.Geometry.Services;
using Bentley.ECObjects.Instance;
using Bentley.ECSystem.Extensibility;
using Bentley.ECObjects.Schema;
using Bentley.ECSystem.Repository;
using Bentley.ECObjects;
using Bentley.Exceptions;


namespace Bentley.Civil.Geometry.Services.MX
{
	[ECExtension]
	public class MXGeometryRepositoryConnectionProvider : GeometryRepositoryConnectionProvider
	{

		/// <summary>
		/// Created on the first GetInstance call and reused afterwards.
		/// </summary>
		private static MXGeometryRepositoryConnectionProvider s_instance;

		private ECPluginIdentifier m_ecpluginIdentifier = new ECPluginIdentifier("Bentley.Civil.Geometry.Services.MX", 
																				"Bentley.Civil.Geometry.Services.MX");
		
		/// <summary>
		/// GetKnownGeometryRepositories returns this list object itself rather than a copy.
		/// </summary>
		private List<GeometryRepositoryIdentifier> m_knownGeometrys = new List<GeometryRepositoryIdentifier>();

		/// <summary>
		/// Each connection is stored as both key and value, so the dictionary works as a set of
		/// open connections that still allows lookup through TryGetValue.
		/// </summary>
		private Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> m_openConnections = new Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection>();

		#region ConnectionProvider methods
		 
		private MXGeometryRepositoryConnectionProvider()
		{
		}

		/// <summary>
		/// A connection that is not in the dictionary, including one already closed, is ignored
		/// without error.
		/// </summary>
		public override void Close(GeometryRepositoryConnection connection, IExtendedParameters context)
		{
			GeometryRepositoryConnection cachedConnection = null;
			Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
			if (openConnections == null)
			{
				throw ThrowingPolicy.Apply(new Exception("Attempting to Close a connection, but we have never opened one."));
			}
			cachedConnection = null;
			openConnections.TryGetValue(connection, out cachedConnection);
			if (cachedConnection != null)
			{
				m_openConnections.Remove(connection);
				// Entries are added only by Open, which always stores an
				// MXGeometryRepositoryConnection, so this cast succeeds for any cached connection.
				MXGeometryRepositoryConnection mxGeometrysource = connection as MXGeometryRepositoryConnection;
				mxGeometrysource.GeometryWrapper.ModelFile.Close();
			}
		}

		public override GeometryRepositoryIdentifier Create(IECInstance propertiesInstance, IExtendedParameters contextData)
		{
			return null;
		}
		/// <summary>
		/// Uses the same plugin ID string that GetGeometryPolicy checks, so every identifier made
		/// here is treated as openable there.
		/// </summary>
		private GeometryRepositoryIdentifier CreateGeometryRepositoryIdentifier(string location)
		{
			GeometryRepositoryIdentifier result = new GeometryRepositoryIdentifier("Bentley.Civil.Geometry.Services.MX", location);
			return result;
		}

		/// <summary>
		/// Returns a new list copied from the dictionary values, so later Open or Close calls do
		/// not change a list already returned.
		/// </summary>
		public ICollection<GeometryRepositoryConnection> GetAllOpenConnections(IExtendedParameters context)
		{
			List<GeometryRepositoryConnection> result = new List<GeometryRepositoryConnection>();
			Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
			if (openConnections != null)
			{
				result.AddRange(openConnections.Values);
			}
			return result;
		}

		public override ICollection<IECClass> GetCreationProperties(IExtendedParameters contextData)
		{
			ICollection<IECClass> result = new List<IECClass>();
			IECClass iecClass = new ECClass("DGNCreationProperties", true);
			IECProperty locationProperty = new ECProperty("Location", Bentley.ECObjects.ECObjects.StringType);
			IECProperty seedProperty = new ECProperty("Seed", Bentley.ECObjects.ECObjects.StringType);
			iecClass.Add(locationProperty);
			iecClass.Add(seedProperty);
			result.Add(iecClass);
			return result;
		}

		public override ECPluginIdentifier GetECPluginIdentifier()
		{
			return m_ecpluginIdentifier;
		}

		/// <summary>
		/// Scans open connections in turn and returns the identifier of the first one whose
		/// Location equals the string exactly, or null if none matches. Open does not merge
		/// duplicates, so two connections on the same path both match and only the first one found
		/// is returned.
		/// </summary>
		public override GeometryRepositoryIdentifier GetIdentifier(string location, IExtendedParameters context)
		{
			Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
			if (openConnections != null)
			{
				foreach (GeometryRepositoryConnection connection in openConnections.Values)
				{
					if (connection.GeometryRepositoryIdentifier.Location == location)
					{
						return connection.GeometryRepositoryIdentifier;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// The constructor is private, so this is the only way to obtain a provider.
		/// </summary>
		public static MXGeometryRepositoryConnectionProvider GetInstance()
		{
			if (s_instance == null)
			{
				s_instance = new MXGeometryRepositoryConnectionProvider();
			}
			return s_instance;
		}

		public override ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories(IExtendedParameters extendedParameters)
		{
			return m_knownGeometrys;
		}

		public override ICollection<GeometryRepositoryConnection> GetOpenConnections(IExtendedParameters context)
		{
			// A null identifier disables the filter in the overload below, so every open
			// connection is returned.
			return GetOpenConnections(null, context);
		}

		public override ICollection<GeometryRepositoryConnection> GetOpenConnections(GeometryRepositoryIdentifier GeometryRepositoryIdentifier, IExtendedParameters context)
		{
			List<GeometryRepositoryConnection> result = new List<GeometryRepositoryConnection>();
			Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
			if (openConnections == null)
			{
				return result;
			}
			foreach (GeometryRepositoryConnection connection in openConnections.Values)
			{
				// An identifier obtained from GetIdentifier or from a connection is the very
				// object that connection holds, so passing it back selects that connection.
				if (GeometryRepositoryIdentifier == null || connection.GeometryRepositoryIdentifier == GeometryRepositoryIdentifier)
				{
					result.Add(connection);
				}
			}
			return result;
		}
		/// <summary>
		/// Marks the provider openable whatever assertions or context are passed.
		/// </summary>
		public override void GetProviderPolicy(GeometryRepositoryConnectionServicePolicy policy, ICollection<string> policyAssertions, IExtendedParameters contextData)
		{
			PolicyAssertion assertion = new PolicyAssertion();
			policy.Openable = assertion;
		}

		public override void GetGeometryRepositoryConnectionPolicy(GeometryRepositoryConnectionServicePolicy policy, GeometryRepositoryConnection connection, ICollection<string> policyAssertions, IExtendedParameters contextData)
		{
			GetGeometryPolicy(policy, connection.GeometryRepositoryIdentifier, policyAssertions, contextData);
		}

		/// <summary>
		/// Identifiers from any other plugin leave the policy unchanged.
		/// </summary>
		public override void GetGeometryPolicy(GeometryRepositoryConnectionServicePolicy policy, GeometryRepositoryIdentifier GeometryRepositoryIdentifier, ICollection<string> policyAssertions, IExtendedParameters contextData)
		{
			if (GeometryRepositoryIdentifier.PluginID == "Bentley.Civil.Geometry.Services.MX")
			{
				PolicyAssertion assertion = new PolicyAssertion();
				policy.Openable = assertion;
			}
		}

		/// <summary>
		/// Uses the ConnectionInfoObject of a default GeometryConnectionOptions.
		/// </summary>
		public override GeometryRepositoryConnection Open(string location, IExtendedParameters context)
		{
			GeometryConnectionOptions geometryConnectionOptions = new GeometryConnectionOptions();
			return Open(location, geometryConnectionOptions.ConnectionInfoObject, context);
		}

		/// <summary>
		/// Each call makes a new identifier, connection and wrapper, so opening the same location
		/// twice yields two separate connections. An empty location is accepted and reaches
		/// GeometryWrapper, which then opens the file with no path.
		/// </summary>
		public override GeometryRepositoryConnection Open(string location, Bentley.ECSystem.Repository.ConnectionInfo connectionInfo, IExtendedParameters context)
		{
			if (location == null)
			{
				throw new ArgumentNullException("location");
			}
			GeometryRepositoryIdentifier identifier = CreateGeometryRepositoryIdentifier(location);
			GeometryConnectionOptions geometryConnectionOptions = new GeometryConnectionOptions(connectionInfo);
			MXGeometryRepositoryConnection connection = new MXGeometryRepositoryConnection(identifier, geometryConnectionOptions.ConnectionInfoObject);
			// If opening the file throws here, the connection is never added to m_openConnections.
			connection.Initialize(new GeometryWrapper(location, geometryConnectionOptions, context));
			m_openConnections.Add(connection, connection);
			return connection;
		}

		#endregion //ConnectionProvider methods
	}


}
