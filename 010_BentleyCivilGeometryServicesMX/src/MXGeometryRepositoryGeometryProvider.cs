/*
 * Supplies geometry handlers for connections made by the MX connection provider.
 * GetGeometryHandler wraps the connection's GeometryWrapper in a new MXGeometryHandler and returns
 * null for any other connection type. The handler turns the wrapper's model file entries into
 * MXGeometryModel objects, either every entry that passes a model type filter or a single entry
 * looked up by name.
 */
using System;
using System.Collections.Generic;
using Bentley.Civil.MX.ModelFile;
using Bentley.Civil.Geometry.Services;
using Bentley.ECSystem.Extensibility;
using Bentley.ECSystem;

namespace Bentley.Civil.Geometry.Services.MX
{
	[ECExtension]
	public class MXGeometryHandlerProvider : GeometryHandlerProvider
	{
		public override GeometryHandler GetGeometryHandler(GeometryRepositoryConnection connection, Bentley.Collections.IExtendedParameters extendedParamters)
		{
			MXGeometryRepositoryConnection mxConnection = connection as MXGeometryRepositoryConnection;
			if (mxConnection != null)
			{
				// A new handler is made on every call, but every handler for one connection shares
				// that connection's wrapper and file.
				MXGeometryHandler handler = new MXGeometryHandler(mxConnection.GeometryWrapper);
				return handler;
			}
			return null;
		}

		public override ECPluginIdentifier GetECPluginIdentifier()
		{
			return m_ecpluginIdentifier;
		}

        private ECPluginIdentifier m_ecpluginIdentifier = new ECPluginIdentifier("Bentley.Civil.Geometry.Services.MX.GeometryHandler", 
																				"Bentley.Civil.Geometry.Services.MX.GeometryHandler");
	}

	internal class MXGeometryHandler : GeometryHandler
	{
		private GeometryWrapper m_GeometryWrapper;
		internal MXGeometryHandler(GeometryWrapper GeometryWrapper)
		{
			m_GeometryWrapper = GeometryWrapper;
		}

		public override IList<GeometryModel> GetGeometryModels()
		{
			List<GeometryModel> results = new List<GeometryModel>();
			// Enumerating the model file yields its MXModel entries.
			foreach (MXModel model in m_GeometryWrapper.ModelFile)
			{
				// Keeps only models whose ModelType is empty or exactly four spaces; any other
				// value, including blanks of another length, is skipped.
				if (model.ModelType == "" || model.ModelType == "    ")
				{
					results.Add(new MXGeometryModel(model));
				}
			}
			return results;
		}

		/// <summary>
		/// Applies no ModelType filter, so it can return a model that GetGeometryModels leaves out;
		/// a name the file does not contain gives null.
		/// </summary>
		public override GeometryModel GetModel(string name)
		{
			if (m_GeometryWrapper.ModelFile.Contains(name))
				return new MXGeometryModel(m_GeometryWrapper.ModelFile[name]);

			return null;
		}
	}
}
