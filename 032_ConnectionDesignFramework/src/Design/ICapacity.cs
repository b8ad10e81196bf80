using System;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Provides information about a specific capacaity used in a connection
	/// </summary>
	[Guid("C6C62D91-E331-402F-8DFF-7FDEF210C466")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICapacity
	{
		/// <summary>
		/// Capacity value
		/// </summary>
		[DispId(1)]
		double Value { get; }
		
		/// <summary>
		/// Acting axial
		/// </summary>
		[DispId(2)]
		double Solicitation { get; }

		/// <summary>
		/// Capacity/Solicitation ratio
		/// </summary>
		[DispId(3)]
		double Ratio { get; }

		/// <summary>
		/// Critic Load ID causing the capacity value
		/// </summary>
		[DispId(4)]
		int CriticLoadID { get; }

		/// <summary>
		/// Critic Load Description causing the capacity value
		/// </summary>
		[DispId(5)]
		string CriticLoadDescription { get; }

		/// <summary>
		/// Location of the capacity being checked
		/// </summary>
		[DispId(6)]
		string Location { get; }

		/// <summary>
		/// Name of the capacity
		/// </summary>
		[DispId(7)]
		string Name { get; }

		/// <summary>
		/// Full name (including location)
		/// </summary>
		[DispId(8)]
		string FullName { get; }

		/// <summary>
		/// Description of the capacity
		/// </summary>
		[DispId(9)]
		string Description { get; }

		/// <summary>
		/// Unit type being used
		/// </summary>
		[ComVisible(false)]
		DataType DataType { get; }

		/// <summary>
		/// COM clients read the unit type here, because DataType is hidden from COM and has no
		/// DispId.
		/// </summary>
		[DispId(10)]
		EDataTypeCOM DataTypeCOM { get; }

		/// <summary>
		/// Gives the equations and references behind this capacity.
		/// </summary>
		[DispId(11)]
		IDesignLog DesignLog { get; }
	}

	/// <summary>
	/// Provides information about the Design Log associated to a capacity
	/// </summary>
	[Guid("67EBD135-E0A2-42FF-9CF6-BEAAAEE8E4D3")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDesignLog
	{
		/// <summary>
		/// Obtains collection of updated equations used within the design paramters in last updating
		/// </summary>
 		[DispId(1)]
		IEquation[] Equations { get; }

		/// <summary>
		/// Obtains a list of design references
		/// </summary>
		[DispId(2)]
		string References { get; }
	}
}
