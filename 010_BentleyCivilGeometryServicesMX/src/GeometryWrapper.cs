/*
 * Opens an MX model file with metric conversion switched on and keeps it for the connection and
 * handler code that reads it later through ModelFile. An empty path opens the file with no path at
 * all. Otherwise an MMD file name may be taken from the context and passed to Open, but only when
 * that file exists on disk.
 */
using System.IO;
using Bentley.Civil.Geometry.Services;
using Bentley.Civil.MX.ModelFile;
using Bentley.Collections;


namespace Bentley.Civil.Geometry.Services.MX
{
	internal class GeometryWrapper
	{
		private Bentley.Civil.MX.ModelFile.File m_file;

		/// <summary>
		/// Leaves m_file null, so ModelFile returns null for a wrapper built this way.
		/// </summary>
		internal GeometryWrapper()
		{
		}

		internal GeometryWrapper(string filePath, GeometryConnectionOptions options, IExtendedParameters context)
		{
			m_file = new Bentley.Civil.MX.ModelFile.File();
			m_file.ConvertToMetric = true;
			// Only the empty string takes this branch; a null path falls through to the later Open
			// calls.
			if (filePath == "")
			{
				m_file.Open(null, options.AllowEditing);
				return;
			}
			string mmdFilename = null;
			if (context != null && context.ContainsKey("MMD"))
			{
				mmdFilename = context["MMD"] as string;
				// A value that is not a string becomes null through the as cast, and a name whose
				// file is missing is dropped, so both cases use the two-argument Open.
				if (mmdFilename != null && !System.IO.File.Exists(mmdFilename))
				{
					mmdFilename = null;
				}
			}
			if (mmdFilename != null)
			{
				m_file.Open(filePath, options.AllowEditing, mmdFilename);
			}
			else
			{
				m_file.Open(filePath, options.AllowEditing);
			}
		}
		
		internal Bentley.Civil.MX.ModelFile.File ModelFile
		{
			get {return m_file;}
		}
	}
}
