using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework
{
	/// <summary>
	/// Set the value of an integer variable
	/// </summary>
	/// <param name="Value"></param>
	public delegate void SetIntegerDelegate(int Value);

	/// <summary>
	/// Set the value of a double variable
	/// </summary>
	/// <param name="Value"></param>
	public delegate void SetDoubleDelegate(double Value);

	/// <summary>
	/// Get the value of a boolean variable
	/// </summary>
	/// <returns></returns>
	public delegate bool GetBooleanDelegate();

	/// <summary>
	/// Get the value of an int variable
	/// </summary>
	/// <returns></returns>
	public delegate int GetIntegerDelegate();

	/// <summary>
	/// Ge the value of a double variable
	/// </summary>
	/// <returns></returns>
	public delegate double GetDoubleDelegate();

	/// <summary>
	/// Provides a generic simple method
	/// </summary>
	public delegate void SimpleMethodDelegate();

	/// <summary>
	/// Provides a generic simple function
	/// </summary>
	/// <returns></returns>
	public delegate double SimpleFunctionDelegate();

	/// <summary>
	/// Provides access to all the functionality used in 3D and Excel connections
	/// </summary>
	[Guid("68CDC78F-E607-4853-A12E-634983EF6702")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICDF
	{
		/// <summary>
		/// Provides access to the configuration settings of the framework
		/// </summary>
		[DispId(1)]
		IConfiguration Configuration { get; }

		/// <summary>
		/// Provides access to functionality related to connections classes
		/// </summary>
		[DispId(2)]
		IConnectionClasses Classes { get; }

		/// <summary>
		/// Provides a factory for commonly used objects
		/// </summary>
		[DispId(4)]
		IFactory Factory { get; }

		/// <summary>
		/// This method is used by the DLL connections to register themselves with the framework. In generall, just one installer is used, so the purpose of the method is just to enforce that the DLL is loaded into sds.dll address space (MachineControl), avoiding 'reflection only' mode issues
		/// </summary>
		/// <param name="AssemblyFileName"></param>
		/// <param name="MainClass"></param>
		/// <returns></returns>
		[DispId(5)]
		object LoadComponent(string AssemblyFileName, string MainClass);

		/// <summary>
		/// This method loads a structural type installation dll
		/// </summary>
		/// <param name="AssemblyFileName"></param>
		/// <param name="MainClass"></param>
		/// <returns></returns>
		[DispId(6)]
		object LoadStructuralType(string AssemblyFileName, string MainClass);

		/// <summary>
		/// This property provides the version of the framework
		/// </summary>
		[DispId(7)]
		string Version { get; }

		/// <summary>
		/// This property provides access to the standard database.
		/// Standard databases are created by sds, having the following meaning:
		/// - Have a section element type database
		/// - Have a material element type database
		/// - Have an steel bolt element type database
		/// - Have a welding element type database
		/// - Have an anchor element type database
		/// - All databases are created only when a request to connect a database is doen
		/// - AISC and CISC databases are predefined in this class
		/// - Changes made to standard databases are preserved, but disapear if a new version is installed. Developers must check to keep them
		/// - Standard databases are defined in CommonDB.xml and can be edited to grow. This database can exist in users folder to have modify custom database definitions (UserSteelDB.xml)
		/// </summary>
		[DispId(8)]
		IDatabase Database { get; }
	}
}
