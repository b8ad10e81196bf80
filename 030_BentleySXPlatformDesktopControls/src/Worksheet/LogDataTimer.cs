using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    /// <summary>
    /// The timings of one rendering of the worksheet: for each part drawn, how many times it was
    /// drawn and the milliseconds it took.
    /// </summary>
    internal class LogDataTimer
    {
        private readonly List<string> m_entries = new List<string>();

        public void Add(string name, int counter, int time)
        {
            m_entries.Add(string.Format("{0}: {1} x {2} ms", name, counter, time));
        }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, m_entries);
        }
    }
}
