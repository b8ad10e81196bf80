/*
 * Links the WPF application lifecycle to Program's main thread. OnStartup sets the startup event
 * that Main waits on before opening the service pipe. OnExit sets the shutdown event that Main's
 * WaitAny watches at index 1. The creator supplies both events, and this class only sets them.
 */
using System.Threading;
using System.Windows;

using Bentley.Connect.Advisor.Logging;


namespace Bentley.Connect.Advisor.Service
    {
    /// <summary>
    /// WPF Application that hosts the CAService
    /// </summary>
    internal class CaApplication : Application
        {
        private readonly ManualResetEvent m_startupEvent;
        private readonly ManualResetEvent m_shutdownEvent;

        public CaApplication (ManualResetEvent startupEvent, ManualResetEvent shutdownEvent)
            {
            m_startupEvent = startupEvent;
            m_shutdownEvent = shutdownEvent;
            }

        protected override void OnStartup (StartupEventArgs e)
            {
            CALogger.Instance.Info ("CaApplication.OnStartup");
            m_startupEvent.Set ();
            }

        protected override void OnExit (ExitEventArgs e)
            {
            CALogger.Instance.Info ("CaApplication.OnExit");
            m_shutdownEvent.Set ();
            }

        }
    }
