/*
 * Event arguments that carry the IDataEditorHandler for the selected element; the handler is fixed
 * when the arguments are created.
 */
using System;
using Bentley.SXPlatform.DesktopControls.PropertyTree;

namespace Bentley.SXPlatform.DesktopControls.PropertyDataEditor
{
    public class SelectedElementEventArgs : EventArgs
    {
        private readonly IDataEditorHandler m_dataEditor;

        public IDataEditorHandler DataEditor
        {
            get { return  m_dataEditor; }
        }

        public SelectedElementEventArgs(IDataEditorHandler dataEditor)
        {
            m_dataEditor = dataEditor;
        }
    }
}
