/*
 * COM entry points for showing the connection pad and the connection class selector, each
 * returning the dialog outcome. Because this is a dual interface, member order fixes the vtable
 * layout that existing clients are bound to.
 */
using System;
using ConnectionDesignFramework.Framework;
using System.Runtime.InteropServices;

namespace ConnectionVisualization {
    [ComVisible(true)]
    [Guid("AD7C1E07-ADE6-4DD7-9EEF-05802DE09974")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConnectionVisualization {
        /// <summary>
        /// COM has no overloading, so the three ShowConnectionPad variants, one per callback
        /// flavor, are told apart by their DispIds.
        /// </summary>
        [DispId(1)]
        bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWPF Connection);

        [DispId(2)]
        bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWin32 Connection);

        [DispId(3)]
        bool ShowConnectionClassSelectorDialog(IConnectionClassSelectorConfigurationCallback Configuration, IConnections Connections, out string Name, out string ClassName);

        [DispId(4)]
        bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallback Connection);


	}
}
