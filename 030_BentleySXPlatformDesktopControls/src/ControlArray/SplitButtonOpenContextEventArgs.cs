/*
 * Event data for a split button's context opening or closing. It carries the button's
 * SplitButtonStructure and whether the context is now open. Both fields are private and written
 * only by the constructor.
 */
using Bentley.SXPlatform.Constructs.ControlArray;
using System;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public class SplitButtonOpenContextEventArgs : EventArgs
    {
        private SplitButtonStructure  m_structure;

        private bool m_isContextOpen;
        public SplitButtonOpenContextEventArgs(SplitButtonStructure structure, bool isContextOpen)
        {           
            m_structure = structure;

            m_isContextOpen = isContextOpen;
        }

        public SplitButtonStructure Structure => m_structure;

        public bool IsContextOpen => m_isContextOpen;
    }
}
