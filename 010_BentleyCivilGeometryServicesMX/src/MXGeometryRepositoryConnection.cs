/*
 * Represents one open repository connection, holding the connection info it was built with and the
 * GeometryWrapper that owns its model file. The provider constructs it and then must call
 * Initialize before the wrapper is read, because until then GeometryWrapper returns null.
 */
using System;
using Bentley.Civil.Geometry.Services;
using Bentley.ECSystem.Repository;

using Bentley.Civil.MX.ModelFile;

namespace Bentley.Civil.Geometry.Services.MX
{
	public class MXGeometryRepositoryConnection : GeometryRepositoryConnection
	{
		private GeometryWrapper m_GeometryWrapper;
		private ConnectionInfo  m_connectionInfo;

		#region Constructors

		internal MXGeometryRepositoryConnection(GeometryRepositoryIdentifier identifier, ConnectionInfo connectionInfo)
			: base(identifier)
		{
			m_connectionInfo		= connectionInfo;
		}
		#endregion // Constructors

		internal GeometryWrapper GeometryWrapper
		{
			get {return m_GeometryWrapper;}
		}

		/// <summary>
		/// Replaces any earlier wrapper; the provider calls this once, straight after construction.
		/// </summary>
		internal void Initialize(GeometryWrapper GeometryWrapper)
		{
			m_GeometryWrapper = GeometryWrapper;
		}
		
		#region IDisposable Members

		public void Dispose()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	}
}
