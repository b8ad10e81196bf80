/*
 * Provides one logging object per process on top of log4net. Reading Instance builds it on first
 * use; the constructor loads log4net settings from ca.logging.xml in the executing assembly's
 * folder and then picks a logger name from the process name. Each logging method checks whether
 * its level is enabled before passing the call to that logger.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Bentley.Connect.Advisor.Logging
{
    public class CALogger
    {
        private static CALogger s_instance;
        private readonly log4net.ILog m_logger;

        /// <summary>
        /// Configuration is applied before the logger is fetched, so the logger is set up from the
        /// file's settings. The file path follows wherever the assembly sits on disk.
        /// </summary>
        internal CALogger()
        {
            var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var configFile = Path.Combine(dir, "ca.logging.xml");
            log4net.Config.XmlConfigurator.Configure(new FileInfo(configFile));
            m_logger = log4net.LogManager.GetLogger(GetLoggerName());
        }

        /// <summary>
        /// The comparison ignores case, so a process named "bentley.connect.advisor.service" also
        /// gets "CA_SERVICE". Any other process name gets "CA_CLIENT".
        /// </summary>
        private static string GetLoggerName()
        {
            var processName = Process.GetCurrentProcess().ProcessName;
            if (string.Compare(processName, "Bentley.Connect.Advisor.Service", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return "CA_SERVICE";
            }
            return "CA_CLIENT";
        }

        public static CALogger Instance
        {
            // The instance is created on the first read and reused afterwards, so reads through
            // this property load the configuration file once per process.
            get { return s_instance ?? (s_instance = new CALogger()); }
        }

        /// <summary>
        /// Logs the calling method as Type.Method. When paramsString is non-empty it is added in
        /// parentheses. When debug is off, no stack frame is inspected.
        /// </summary>
        public void EnterMethod(string paramsString = null)
        {
            if (m_logger.IsDebugEnabled)
            {
                // Frame 1 skips EnterMethod itself, so the reported method is its caller.
                var frame = new StackFrame(1);
                var method = frame.GetMethod();
                // DeclaringType can be null, and in that case only the bare method name is logged.
                var methodString = method.DeclaringType != null
                    ? string.Format("{0}.{1}", method.DeclaringType.Name, method.Name)
                    : method.Name;

                if (!string.IsNullOrEmpty(paramsString))
                {
                    m_logger.DebugFormat("ENTER METHOD: {0} ({1})", methodString, paramsString);
                }
                else
                {
                    m_logger.DebugFormat("ENTER METHOD: {0}", methodString);
                }
            }
        }

        /// <summary>
        /// Each level wrapper checks the level flag first, so calls at a disabled level return
        /// without reaching log4net.
        /// </summary>
        public void Debug(object message)
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.Debug(message);
            }
        }

        /// <summary>
        /// The format string and arguments pass through unchanged, and log4net formats them only
        /// when debug is enabled.
        /// </summary>
        public void DebugFormat(string format, params object[] args)
        {
            if (m_logger.IsDebugEnabled)
            {
                m_logger.DebugFormat(format, args);
            }
        }

        public void Info(object message)
        {
            if (m_logger.IsInfoEnabled)
            {
                m_logger.Info(message);
            }
        }

        public void InfoFormat(string format, params object[] args)
        {
            if (m_logger.IsInfoEnabled)
            {
                m_logger.InfoFormat(format, args);
            }
        }

        public void Warn(object message)
        {
            if (m_logger.IsWarnEnabled)
            {
                m_logger.Warn(message);
            }
        }

        public void WarnFormat(string format, params object[] args)
        {
            if (m_logger.IsWarnEnabled)
            {
                m_logger.WarnFormat(format, args);
            }
        }

        public void Error(object message)
        {
            if (m_logger.IsErrorEnabled)
            {
                m_logger.Error(message);
            }
        }

        public void ErrorFormat(string format, params object[] args)
        {
            if (m_logger.IsErrorEnabled)
            {
                m_logger.ErrorFormat(format, args);
            }
        }

        /// <summary>
        /// The exception is passed as its own argument instead of being merged into the message
        /// text.
        /// </summary>
        public void Error(object message, Exception ex)
        {
            if (m_logger.IsErrorEnabled)
            {
                m_logger.Error(message, ex);
            }
        }
    }
}
