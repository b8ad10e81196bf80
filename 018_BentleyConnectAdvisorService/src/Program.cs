/*
 * Runs the advisor as a child process configured through environment variables. It checks that the
 * named ready event already exists, starts a WPF application on its own STA thread, and opens the
 * CAService named-pipe host once the application reports startup. It then signals the ready event.
 * A thread-pool task watches the host process and sets CAService.ServiceCanBeClosed when that
 * process disappears. Main blocks until either that event or the WPF shutdown event fires: the
 * service-close path calls Environment.Exit, while the application-shutdown path returns from
 * Main.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows;

using Bentley.Connect.Advisor.Logging;

namespace Bentley.Connect.Advisor.Service
    {
    internal class Program
        {
        /// <summary>
        /// Kept in a static field so the host stays referenced and open after InitializeCAService
        /// returns.
        /// </summary>
        private static ServiceHost s_host;

        [STAThread]
        private static void Main (string[] args)
            {
            try
                {

                var launchDebugger = Environment.GetEnvironmentVariable ("__CA_LAUNCH_DEBUGGER");
                // Any non-empty value, even "0", launches the debugger.
                if (!string.IsNullOrEmpty (launchDebugger))
                    Debugger.Launch ();

                // Read without validation. MonitorHostProcess parses it later, and a missing or
                // malformed value only stops the monitoring, not startup.
                var hostProcID = Environment.GetEnvironmentVariable ("__CA_SERVICE_HOST_PROCESS_ID");

                LogInitInfo ();
                CALogger.Instance.Info ($"__CA_SERVICE_HOST_PROCESS_ID : {hostProcID}");
                // Reading ServicePipeName and ServiceReadyEvent here throws when either variable
                // is unset, which lands in the outer catch before any thread is started.
                CALogger.Instance.Info ($"__CA_SERVICE_PIPE_NAME : {ServicePipeName}");
                CALogger.Instance.Info ($"__CA_SERVICE_READY_EVENT : {ServiceReadyEvent}");

                bool createdNew;
                // Opening by name attaches to an existing event. A true createdNew means the event
                // did not exist yet, and the code treats that as fatal.
                var readyEvent = new EventWaitHandle (false, EventResetMode.ManualReset, ServiceReadyEvent, out createdNew);
                if (createdNew)
                    throw new ApplicationException ("Unexpected synchronization condition. __CA_SERVICE_READY_EVENT event does not exist!");

                var appStartupEvent = new ManualResetEvent (false);
                var appShutdownEvent = new ManualResetEvent (false);

                CALogger.Instance.Info ("Starting application");

                // start in another thread as this thread will be waiting on WaitHandle.WaitAny
                // for startup and shutdown events
                var thread = new Thread (() =>
                    {
                    try
                        {
                        CaApplication app = new CaApplication (appStartupEvent, appShutdownEvent);
                        app.Run ();
                        }
                    catch (Exception ex)
                        {
                        CALogger.Instance.Error ("Exception in the application thread: ", ex);
                        }
                    });
                // WPF requires an STA thread. Without this, creating the Application fails, and
                // the exception is only logged inside the thread, which leaves Main to time out.
                thread.SetApartmentState (ApartmentState.STA);
                thread.Priority = ThreadPriority.Highest;
                thread.Start ();

                var timeout = StartupTimeoutMs;
                CALogger.Instance.InfoFormat ("Waiting for application startup to complete - timeout {0}ms", timeout);
                // If the thread fails before OnStartup, nothing sets the event, so this wait runs
                // the full timeout (2000ms by default) and then throws.
                if (!appStartupEvent.WaitOne (TimeSpan.FromMilliseconds (timeout)))
                    {
                    throw new ApplicationException ("Failed to start the application");
                    }

                CALogger.Instance.Info ("Initializing service channel");
                // The pipe opens only after WPF is running and before the ready event is set, so
                // the endpoint is already listening when the event is signalled.
                InitializeCAService ();

                CALogger.Instance.InfoFormat ("Signaling service ready event {0}", ServiceReadyEvent);
                readyEvent.Set ();

                // The raw ID string is parsed on the pool thread, so a bad value fails there and
                // not in Main.
                ThreadPool.QueueUserWorkItem (MonitorHostProcess, hostProcID);

                CALogger.Instance.Info ("Waiting for close events");

                // The array order sets the indexes: 0 is the service close event and 1 is the WPF
                // shutdown event.
                var nIndex = WaitHandle.WaitAny (new[] { CAService.ServiceCanBeClosed, appShutdownEvent });
                var isAppShutdownEvent = 1 == nIndex;
                if (!isAppShutdownEvent)
                    {
                    CALogger.Instance.Info ("Service close event received");
                    }
                else
                    {
                    CALogger.Instance.Info ("Application shutdown event received");
                    }

                if (!isAppShutdownEvent)
                    {
                    CALogger.Instance.Info ("Shutting down application");
                    // Exit is needed here because the WPF thread is a foreground thread still
                    // running its dispatcher. Returning from Main would not end the process.
                    Environment.Exit (0);
                    }
                }
            catch (Exception ex)
                {
                // Any startup failure is logged and the process exits, so the parent waits on the ready
                // event without it being set.
                CALogger.Instance.Error ("Error starting service", ex);
                Environment.Exit (0);
                }
            }

        private static int StartupTimeoutMs
            {
            get
                {
                // A value that is not an integer makes int.Parse throw, and because Main reads
                // this inside its try, that ends startup. For example, "5000" gives 5000ms, and an
                // absent key gives 2000ms.
                var val = ConfigurationManager.AppSettings["StartupTimeoutMs"];
                if (!string.IsNullOrEmpty (val))
                    return int.Parse (val, NumberStyles.Integer, CultureInfo.InvariantCulture);
                return 2000; // 2 seconds
                }
            }

        private static int ShutdownTimeoutMs
            {
            get
                {
                var val = ConfigurationManager.AppSettings["ShutdownTimeoutMs"];
                if (!string.IsNullOrEmpty (val))
                    return int.Parse (val, NumberStyles.Integer, CultureInfo.InvariantCulture);
                return 1000; // 1 second
                }
            }

        private static void MonitorHostProcess (object state)
            {
            try
                {
                using (new CAScopedLogger ("MonitorHostProcess", true))
                    {
                    var strProcID = (string)state;
                    if (string.IsNullOrEmpty (strProcID))
                        throw new ApplicationException ("Host process ID undefined");

                    int hostProcID;
                    // For example, "1234" parses to 1234. "12a" or an empty value throws and is
                    // caught below, so the service then closes only through ExitService or the WPF
                    // shutdown.
                    if (!int.TryParse (strProcID, NumberStyles.Integer, CultureInfo.InvariantCulture, out hostProcID))
                        throw new ApplicationException ("Failed to parse Host process ID");

                    CALogger.Instance.InfoFormat ("MonitorHostProcess: started monitoring process ID: {0}", strProcID);
                    Process[] procs;
                    while (true)
                        {
                        // Polls the full process list every 2000ms, and the loop ends only once no
                        // process has the host ID.
                        procs = Process.GetProcesses ();

                        if (procs.FirstOrDefault (pr => pr.Id == hostProcID) == null)
                            break;

                        CALogger.Instance.DebugFormat ("MonitorHostProcess: sleeping for {0}ms", 2000);
                        Thread.Sleep (2000);
                        }
                    CALogger.Instance.WarnFormat ("MonitorHostProcess: process ID: {0} exited", strProcID);

                    // Wakes Main's WaitAny at index 0, so the service process exits within about
                    // two seconds of its host.
                    CAService.ServiceCanBeClosed.Set ();
                    }
                }
            catch (Exception ex)
                {
                // Failures are only logged, and the process keeps running.
                CALogger.Instance.Error ("Exception in MonitorHostProcess", ex);
                }
            }

        private static string ServiceReadyEvent
            {
            get
                {
                // Read from the environment on every access, so each use checks the value again
                // and may throw.
                var val = Environment.GetEnvironmentVariable ("__CA_SERVICE_READY_EVENT");
                if (string.IsNullOrEmpty (val))
                    throw new ApplicationException ("__CA_SERVICE_READY_EVENT not set");
                return val;
                }
            }

        private static string ServicePipeName
            {
            get
                {
                var val = Environment.GetEnvironmentVariable ("__CA_SERVICE_PIPE_NAME");
                if (string.IsNullOrEmpty (val))
                    throw new ApplicationException ("__CA_SERVICE_PIPE_NAME not set");
                return val;
                }
            }

        private static void InitializeCAService ()
            {
            var base_address = ServicePipeName;

            // A ReceiveTimeout of MaxValue keeps idle sessions, and with them their PerSession
            // CAService instances, open with no time limit. Sending a single reply may take up to
            // one minute.
            var binding = new NetNamedPipeBinding
                {
                SendTimeout = TimeSpan.FromMinutes (1),
                ReceiveTimeout = TimeSpan.MaxValue,
                Security = { Mode = NetNamedPipeSecurityMode.None }
                };
            var url = string.Format ("net.pipe://localhost/{0}/CAService", base_address);
            CALogger.Instance.InfoFormat ("Opening Named Pipe: {0}", url);

            // No base addresses are given, so the endpoint's absolute URL alone defines where the
            // host listens.
            s_host = new ServiceHost (typeof (CAService), new Uri[] { });
            s_host.AddServiceEndpoint (typeof (Connect.Advisor.ServiceContract.ICAServiceContract), binding, url);

            // A failed Open throws into Main's catch before the ready event is set.
            s_host.Open ();
            }



        /// <summary>
        /// LogInitInfo : this information is useful for us while debugging.
        /// </summary>
        private static void LogInitInfo ()
            {
            // Errors are caught and only their message is logged, so gathering diagnostics never
            // stops startup.
            try
                {
                StringBuilder sb = new StringBuilder ();
                sb.Append ("\n=====================================================================================================");
                sb.Append ($"\n \t\tPROCESS INFORMATION : CURRENT-EXE : {Process.GetCurrentProcess ().ProcessName} PROCESS-ID : {Process.GetCurrentProcess ().Id}");
                sb.Append ("\n=====================================================================================================\n");
                sb.AppendFormat ("\t\tMACHINE NAME        :\t{0}\n", Environment.MachineName);
                sb.AppendFormat ("\t\tMACHINE lOCALE      :\t{0}\n", CultureInfo.CurrentCulture.EnglishName);
                sb.AppendFormat ("\t\tLOCALE NAME         :\t{0}\n", CultureInfo.CurrentCulture);
                sb.AppendFormat ("\t\tOS VERSION          :\t{0}\n", Environment.OSVersion);
                sb.AppendFormat ("\t\tBUILD NUMBER        :\t{0}\n", System.Reflection.Assembly.GetExecutingAssembly ().GetName ().Version.Build);
                sb.AppendFormat ("\t\tOS ARCHITECTURE     :\t{0}\n", Environment.GetEnvironmentVariable ("PROCESSOR_ARCHITECTURE"));
                sb.AppendFormat ("\t\tRUNTIME VERSION     :\t{0}\n", Environment.Version);
                sb.AppendFormat ("\t\tPROCESSOR           :\t{0}\n", Environment.ProcessorCount);
                sb.AppendFormat ("\t\tUSER DOMAIN NAME    :\t{0}\n", Environment.UserDomainName);
                sb.AppendFormat ("\t\tUSER-NAME           :\t{0}\n", Environment.UserName);
                sb.AppendFormat ("\t\tINSTALL DIRECTORY   :\t{0}\n", System.IO.Directory.GetCurrentDirectory ());
                CALogger.Instance.Info (sb.ToString ());
                }
            catch (Exception ex)
                {
                CALogger.Instance.Error (ex.Message);
                }
            }
        }
    }
