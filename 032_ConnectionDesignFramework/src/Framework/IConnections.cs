/*
 * Registry of connections for COM, keyed by Guid. New creates a connection from a class name and
 * returns its ID, and LoadCtx also returns an ID. Many members take that ID to render, persist,
 * compare, copy, validate, design, optimize, adjust or report on a connection. ConnectionCount and
 * ConnectionGuid let a caller walk the connections by index without knowing their IDs. Members
 * marked ComVisible(false) are for .NET callers only: DXF drawing, the view model, variable
 * errors, joint creation and connection characteristics. IFactory.CreateConnectionsList produces
 * this list, and the reporter and assigner factories take it as input.
 */
using System;
using ConnectionDesignFramework.Registry;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Drawing;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("AA08CD68-F35F-424A-B7C8-8A7B1F418811")]
	public interface IConnections
	{
		[DispId(1)]
		Guid New(
			string						ClassName
		);
		[DispId(2)]
		void DeleteAll();
		[DispId(3)]
		void Delete(
			Guid						ID
		);
		[DispId(4)]
		void Render3D(
			Guid						ID,
			IDrawing3DCallback			Drawer,
			bool						DrawMembers
		);
		/// <summary>
		/// In C# every out parameter must be assigned before the method returns, so all six bounds
		/// are set even when the result is false. Callers should use the bool to decide whether to
		/// trust them.
		/// </summary>
		[DispId(5)]
		bool Render3DLimits(
			Guid						ID,
			out double					Minx,
			out double					Miny, 
			out double					Minz, 
			out double					Maxx, 
			out double					Maxy,
			out double					Maxz
		);
		/// <summary>
		/// Both values come back through out parameters, and the implementation sets the length of
		/// the MemberOffsets array.
		/// </summary>
		[DispId(6)]
		void Render3DMemberOffsets(
			Guid						ID,
			out double					Connector,
			out double[]				MemberOffsets
		);
		/// <summary>
		/// Kept out of COM. ExportToDXF and SaveDxfToBitmap are the DXF outputs that COM can reach.
		/// </summary>
		[ComVisible(false)]
		void RenderDxf(
			Guid						ID,
			IDXFDrawer					Drawer,
			int							DiagramIndex
		);
		[ComVisible(false)]
		string[] RenderDxfNames( Guid ID );
		[DispId(7)]
		Guid LoadCtx(
			string						FileName
		);
		[DispId(8)]
		void SaveCtx(
			Guid						ID,
			string						FileName
		);

		/// <summary>
		/// Compares the data of two connections identified by their Guids and returns the result as
		/// a bool.
		/// </summary>
		[DispId(9)]
		bool EqualData(
			Guid						ID1,
			Guid						ID2
		);
		[DispId(10)]
		void CopyData(
			Guid						SourceID,
			Guid						TargetID
		);
		[DispId(11)]
		bool IsValid(
			Guid						ID
		);
		/// <summary>
		/// Returns the results as an IDesignResults, which COM callers can query for status, ratios
		/// and capacities.
		/// </summary>
		[DispId(12)]
		IDesignResults Design(
			Guid						ID
		);
		[DispId(13)]
		void Optimize(
			Guid						ID
		);
		[DispId(14)]
		void AdjustGeometry(
			Guid						ID
		);
		[DispId(15)]
		void Load(
			Guid						ID,
			IData						Data
		);
		[DispId(16)]
		void Save(
			Guid						ID,
			IData						Data
		);
		[DispId(17)]
		void Read(
			Guid						ID,
			IData						Data
		);
		[DispId(18)]
		void Write(
			Guid						ID,
			IData						Data
		);
		[DispId(19)]
		int ConnectionCount {
			get;
		}
		[DispId(20)]
		Guid ConnectionGuid( int Index );
		[DispId(21)]
		IConnectionClassData ClassData( Guid ID );
		/// <summary>
		/// Reports the outcome of the assignment as an IErrors list of message strings.
		/// </summary>
		[DispId(22)]
		IErrors AssignModelJoint(
			Guid						ID,
			IModelJoint					ModelJoint
		);
		/// <summary>
		/// Takes a whole model joint collection, whereas AssignModelJoint takes a single joint.
		/// </summary>
		[DispId(23)]
		void AssignModelJointForces(
			Guid						ID,
			IModelJointCollection		ModelJoints
		);
		[DispId(24)]
		void Clear();
		[DispId(25)]
		IConnection this[ Guid ID ] { get; }
		[DispId(26)]
		void DataReport(
			Guid						ID,
			IDataReporterCallback		DataReporter
		);
		[DispId(27)]
		void DesignReport(
			Guid						ID,
			IDesignReporterCallback		DesignReporter 
		);
		[DispId(28)]
		bool Exists(
			Guid						ID
		);

		[DispId(29)]
		void SaveDxfToBitmap(
			Guid						ID,
			string						fileName,
			int							width,
			int							height
		);
		[DispId(30)]
		void ExportToDXF(Guid ID, int index, string fileName);

		// To Object Wrapper
		[ComVisible(false)]
		object ViewModel(
			Guid						ID
		);
		[ComVisible(false)]
		IVariableErrors Errors(
			Guid						ID
		);
		[ComVisible(false)]
		Joint CreateJoint(
			Guid						ID
		);
		/// <summary>
		/// Reachable only from .NET, because ComVisible(false) hides it from COM.
		/// </summary>
		[ComVisible(false)]
		IConnectionCharacteristics ConnectionCharacteristics { get; }
	}
}
