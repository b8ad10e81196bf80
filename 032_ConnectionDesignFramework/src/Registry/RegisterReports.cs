/*
 * Defines two sides of connection components: registering them and looking them up. Callers
 * register four things: connections with a designer factory, view models with their data reports,
 * model-joint-to-spreadsheet conversors, and text providers. The internal IRegisteredTypes then
 * exposes lookups by class name, by Type or by connection instance, along with the collected
 * dictionaries. IModelTableConversors offers both a generic Run and an object-typed delegate keyed
 * by three Types.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    public interface IConnectionDesignComponentRegisterer
    {
        /// <summary>
        /// ConnectionType must both derive from CDFConnection and implement IConnection. The
        /// builder receives the design configuration with the typed loads, joint and design
        /// parameters, and returns the IDesign.
        /// </summary>
        void RegisterConnection<ConnectionType, LoadsType, JointType, DesignParametersType>(Func<Design.DesignConfiguration, LoadsType, JointType, DesignParametersType, Framework.IDesign> DesignerBuilder)
            where ConnectionType : Framework.CDFConnection, Framework.IConnection
            where LoadsType : Bentley.SXPlatform.Core.ISpreadSheetData
            where JointType : Framework.Joint;

        void RegisterConnectionViewModel<ConnectionType, ViewModelType, DataReportType>()
            where ConnectionType : Framework.CDFConnection, Framework.IConnection
            where DataReportType : Reports.IConnectionDataReport;

        void RegisterModelJointDataConversor<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(Action<ModelJoint, ModelDesignParameters, TargetSpreadsheet> Action)
            where TargetSpreadsheet : Bentley.SXPlatform.Core.ISpreadSheetData;

        void RegisterTextProvider(Framework.ITextProvider TextProvider);
    }

    /// <summary>
    /// Untyped counterpart of the Action passed to RegisterModelJointDataConversor; every argument
    /// is object, so the compiler cannot check the argument types.
    /// </summary>
    public delegate void ModelJointDataConversorDelegate(object ModelJoint, object ModelJointDesignParameters, object SpreadsheetData);

    public interface IModelTableConversors
    {
        void Run<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(ModelJoint Joint, ModelDesignParameters DesignParameters, TargetSpreadsheet Spreadsheet)
            where TargetSpreadsheet : Bentley.SXPlatform.Core.ISpreadSheetData;

        ModelJointDataConversorDelegate Conversor(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet);
    }

    /// <summary>
    /// Has no access modifier, so it is internal to the assembly.
    /// </summary>
    interface IRegisteredTypes
    {
        ConnectionClass ConnectionClass(string ClassName);
        ConnectionClass ConnectionClass(Type ConnectionType);
        ConnectionViewModelClass ConnectionViewModel(Framework.CDFConnection Connection);
        ReferenceDictionary ReferenceInstances { get; }
        ParameterAdapterDictionary ParameterAdapters { get; }
        IModelTableConversors ModelJointDataConversors { get; }
        Framework.IConnectionClasses ConnectionClasses { get; }
    }
}
