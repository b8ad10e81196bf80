/*
 * Exposes the connection pad and the connection class selector to COM clients through a class that
 * clients create by its ProgId. Each ShowConnectionPad overload wraps its callback in a factory
 * for an ActiveConnection and passes it to ShowWindow. ShowWindow copies the configuration,
 * releases the configuration's COM wrapper, builds the connection, and runs the pad view modally
 * between EventSystemManager.Start and Stop. The selector dialog runs the same way between Start
 * and Stop. Both paths return the dialog outcome as a bool.
 */
using ConnectionDesignFramework.Framework;
using ConnectionVisualization.View;
using ConnectionVisualization.ViewModels;
using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace ConnectionVisualization {
    /// <summary>
    /// The numeric values of these members cross the COM boundary, so reordering or inserting
    /// members changes what existing clients send and receive.
    /// </summary>
    [ComVisible(true)]
    [Guid("EE71AB3E-CD2C-4F22-9D92-FD0DEC4F57F0")]
    public enum ConnectionPadEditMode {
        ReadOnly,
        TemplateEdition,
        AssignedConnectionEdition,
    }
    [Guid("C8F7D1EB-B4BE-4A55-9DB6-D9420DC98A71")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("ConnectionPad.ConnectionPadLinker")]
    [ComVisible(true)]
    public sealed class ConnectionVisualizationClass : IConnectionVisualization {
        /// <summary>
        /// Lets ShowWindow create the connection itself, after the configuration has been copied
        /// and released, so each overload only supplies how to construct it.
        /// </summary>
        private delegate ActiveConnection CreateConnectionDelegate();
        private bool ShowWindow(
            IConnectionVisualizationConfiguration Configuration, 
            CreateConnectionDelegate CreateConnectionMethod, 
            ConnectionPadEditMode ConnectionPadMode,
            IConnectionNameValidationCallback ConnectionNameValidation) {
            // The three strings are copied into a managed object first, because reading
            // Configuration after its COM wrapper is released below would fail.
            var config = new BasicConfiguration(Configuration.ApplicationName, Configuration.ConnectionName, new HtmlPathInfo(Configuration.HtmlFolderPath));
            if (System.Runtime.InteropServices.Marshal.IsComObject(Configuration))
                System.Runtime.InteropServices.Marshal.ReleaseComObject(Configuration);
            var conn = CreateConnectionMethod();
            EventSystemManager.Start();
            // Whatever happens in the dialog, the finally block stops the event system and
            // releases both the connection and the validation callback.
            try {
                var connectionsView = new View.ConnectionPadView();
                connectionsView.AssignContext(new ContextViewModel(connectionsView, config, conn, ConnectionPadMode, ConnectionNameValidation, connectionsView.HelpWindowVisible));
                connectionsView.ShowDialog();
                return connectionsView.DialogResult.Value;
            } finally {
                EventSystemManager.Stop();
                conn.Release();
                if(System.Runtime.InteropServices.Marshal.IsComObject(ConnectionNameValidation))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(ConnectionNameValidation);
            }
        }

        public bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWPF Callback) {
            // The mode is read from Configuration here, before ShowWindow releases its COM
            // wrapper.
            return ShowWindow(Configuration, () => new ActiveConnection(ID, Connections, Callback), Configuration.ConnectionPadMode, ConnectionNameValidation);
        }

        public bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWin32 Callback) {
            return ShowWindow(Configuration, () => new ActiveConnection(ID, Connections, Callback), Configuration.ConnectionPadMode, ConnectionNameValidation);
        }

        public bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallback Callback) {
            return ShowWindow(Configuration, () => new ActiveConnection(ID, Connections, Callback), Configuration.ConnectionPadMode, ConnectionNameValidation);
        }

        public bool ShowConnectionClassSelectorDialog(IConnectionClassSelectorConfigurationCallback Configuration, IConnections Connections, out string Name, out string ClassName) {
            try {
                // Start sits inside the try, so Stop runs even if Start itself throws.
                EventSystemManager.Start();
                var view = new ConnectionClassSelectorVM(Connections.ConnectionCharacteristics);
                return view.ShowDlg(Configuration, out Name, out ClassName);
            } finally {
                EventSystemManager.Stop();
            }
        }
    }

    internal enum ClientApplicationType {
        WPF,
        Win32,
    }
}
