/*
 * Writes an info "ENTER" line when constructed and an "EXIT" line when disposed, so a using block
 * brackets its work with both. When logTime is true, the exit line also shows the elapsed seconds.
 */
using System;
using System.Diagnostics;

namespace Bentley.Connect.Advisor.Logging
{
    public class CAScopedLogger : IDisposable
    {
        private readonly bool m_logTime;
        private readonly string m_message;
        private readonly Stopwatch m_stopwatch;

        /// <summary>
        /// m_stopwatch exists only when logTime is true, and Dispose reads it only under that same
        /// flag.
        /// </summary>
        public CAScopedLogger(string message, bool logTime)
        {
            m_message = message;
            m_logTime = logTime;

            if (m_logTime)
            {
                m_stopwatch = new Stopwatch();
                m_stopwatch.Start();
            }

            CALogger.Instance.InfoFormat("ENTER : {0}", m_message);
        }

        public void Dispose()
        {
            string val;

            if(m_logTime)
            {
                m_stopwatch.Stop();
                // Dividing by 1000d gives a fractional result, so 1234 ms becomes 1.234 and is
                // printed as "1.23".
                var secs = m_stopwatch.ElapsedMilliseconds / 1000d;
                val = secs.ToString("0.00");
                CALogger.Instance.InfoFormat("EXIT : {0} ({1}s)", m_message, val);
            }
            else
            {
                CALogger.Instance.InfoFormat("EXIT : {0}", m_message);
            }
        }
    }
}
