/*
 * Event data that carries one double, set once in the constructor and exposed read-only through
 * Value.
 */
using System;

namespace Bentley.SXPlatform.DesktopControls.PropertyDataEditor
{
    public class DataEditorContentWidthChanging:EventArgs
    {
        private readonly double m_value;

        public DataEditorContentWidthChanging(double value)
        {
            m_value = value;
        }

        public double Value
        {
            get { return m_value; }
        }
    }
}
