/*
 * Event data for a matrix toolbar entry being toggled. It carries the affected MatrixStructure and
 * its checked state. Only the constructor assigns these values.
 */
using Bentley.SXPlatform.Constructs.MatrixToolbar;
using System;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public class MatrixContentEventArgs : EventArgs
    {
        private MatrixStructure m_structure;

        private bool m_isChecked;
        public MatrixContentEventArgs(MatrixStructure structure, bool isChecked)
        {
            m_structure = structure;

            m_isChecked = isChecked;
        }

        public MatrixStructure Structure => m_structure;

        public bool IsChecked => m_isChecked;
    }
}
