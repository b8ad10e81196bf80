/*
 * Runs a separate service process and forwards each call to it. BeginInitialize must come first:
 * it starts the process, waits until it signals ready, opens a channel over a named pipe and sends
 * the product settings from the static settings class. Later calls go through the Service property
 * and fail until that channel exists. Call wraps every entry point, so an exception is logged and
 * turned into a fallback result, never rethrown. Dispose asks the service to exit and closes the
 * channel, leaving the object uninitialised.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Bentley.Connect.Advisor.Api;
using Bentley.Connect.Advisor.Logging;
using Bentley.Connect.Advisor.ServiceContract;
using Settings = Bentley.Connect.Advisor.Api.CAApiFactory;

namespace Bentley.Connect.Advisor.ApiFactory
{
    /// <summary>
    /// The CAApi handed out by the factory: a client of the Advisor service process
    /// (Bentley.Connect.Advisor.Service.exe, beside this assembly). BeginInitialize starts the service, waits for
    /// its ready event, opens a session over its named pipe and hands it the settings of the settings store; the
    /// other calls go to that session. Every failure is logged and returned as UnspecifiedError.
    /// </summary>
    internal class CAApi : ICAApi
    {
        /// <summary>
        /// Set only by StartService; Dispose uses it as its flag that a session was opened.
        /// </summary>
        private ChannelFactory<ICAServiceContract> m_channelFactory;
        /// <summary>
        /// Set before the service's own BeginInitialize runs, so a failure in that call still
        /// blocks a second BeginInitialize, which then returns UnspecifiedError.
        /// </summary>
        private ICAServiceContract m_service;

        public int BeginInitialize()
        {
            return Call("BeginInitialize", () =>
            {
                if (null != m_service)
                    throw new ApplicationException("BeginInitialize called multiple times");
                m_service = StartService();
                return m_service.BeginInitialize(new CAApiDataContract
                {
                    ProductId = Settings.ProductId,
                    ProductBeCommunitiesUrlBuddi = Settings.ProductBeCommunitiesUrlBuddi,
                    ProductGenerationName = Settings.ProductGenerationName,
                    ProductYoutubeChannelName = Settings.ProductYoutubeChannelName,
                    UICultureInfo = Settings.UICultureInfo,
                    ReleaseLabel = Settings.ReleaseLabel,
                    ParentWindowHandle = Settings.ParentWindowHandle,
                    ProductDocumentationDirectory = Settings.ProductDocumentationDirectory
                });
            }, (int)ECAApiReturnCodes.UnspecifiedError);
        }

        public int FinishInitialize()
        {
            return Call("FinishInitialize", () => Service.FinishInitialize(), (int)ECAApiReturnCodes.UnspecifiedError);
        }

        public int Show(string searchString)
        {
            return Call("Show", () => Service.Show(searchString), (int)ECAApiReturnCodes.UnspecifiedError);
        }

        public int SaveUserSettings()
        {
            return Call("SaveUserSettings", () => Service.SaveUserSettings(), (int)ECAApiReturnCodes.UnspecifiedError);
        }

        /// <summary>
        /// IntPtr.Zero is the result when the call fails.
        /// </summary>
        public IntPtr GetAdvisorWindowHandle()
        {
            return Call("GetAdvisorWindowHandle", () => Service.GetAdvisorWindowHandle(), IntPtr.Zero);
        }

        /// <summary>
        /// Ends the service process and the session.
        /// </summary>
        public void Dispose()
        {
            if (null == m_channelFactory)
                return;
            // Exceptions from ExitService or Close are logged by Call; the fields below are
            // cleared anyway, so a second Dispose returns at once.
            Call("Dispose", () => { m_service.ExitService(); m_channelFactory.Close(); return 0; }, 0);
            m_channelFactory = null;
            m_service = null;
        }

        private ICAServiceContract Service
        {
            get
            {
                // Other methods reach the service only through this check, so a call made before
                // initialisation is logged and returns its failure value.
                if (null == m_service)
                    throw new ApplicationException("BeginInitialize was not called or failed");
                return m_service;
            }
        }

        /// <summary>
        /// The failure value suits each caller: the UnspecifiedError code for int results,
        /// IntPtr.Zero for the window handle and 0 in Dispose.
        /// </summary>
        private static T Call<T>(string name, Func<T> call, T failed)
        {
            try
            {
                return call();
            }
            catch (Exception e)
            {
                CALogger.Instance.Error("Exception in " + name, e);
                return failed;
            }
        }

        /// <summary>
        /// Starts the service with the names of its pipe and ready event and this process's id (which it watches),
        /// waits up to ServiceReadyTimeoutMs (10 s when unset) for the event and connects to the pipe.
        /// </summary>
        private ICAServiceContract StartService()
        {
            // A fresh GUID per start keeps the pipe and event names unique, so several host
            // processes do not collide.
            string pipeName = "CAService_" + Guid.NewGuid().ToString("N");
            string readyEventName = pipeName + "_Ready";
            // The event is created before the process starts, so a signal sent early is not lost;
            // manual reset keeps it set once signalled.
            using (var readyEvent = new EventWaitHandle(false, EventResetMode.ManualReset, readyEventName))
            {
                var startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(typeof(CAApi).Assembly.Location), "Bentley.Connect.Advisor.Service.exe"))
                {
                    UseShellExecute = false
                };
                // The service receives both names and the host id only through these variables,
                // which works because UseShellExecute is false.
                startInfo.EnvironmentVariables["__CA_SERVICE_PIPE_NAME"] = pipeName;
                startInfo.EnvironmentVariables["__CA_SERVICE_READY_EVENT"] = readyEventName;
                startInfo.EnvironmentVariables["__CA_SERVICE_HOST_PROCESS_ID"] = Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture);
                CALogger.Instance.InfoFormat("Starting service {0}", startInfo.FileName);
                // Disposing the Process object releases its handle; the service keeps running.
                Process.Start(startInfo).Dispose();

                int timeout;
                // A missing or non-numeric setting falls back to 10000 ms; "5000" waits 5 s, and
                // -1 waits without limit.
                if (!int.TryParse(Settings.GetApiSettingValue(CAApiSettings.ServiceReadyTimeoutMs), NumberStyles.Integer, CultureInfo.InvariantCulture, out timeout))
                    timeout = 10000;
                if (!readyEvent.WaitOne(timeout))
                    throw new ApplicationException(string.Format("The service did not signal {0} within {1}ms", readyEventName, timeout));
            }

            // With ReceiveTimeout at TimeSpan.MaxValue the channel does not time out while idle
            // between calls.
            var binding = new NetNamedPipeBinding
            {
                ReceiveTimeout = TimeSpan.MaxValue,
                Security = { Mode = NetNamedPipeSecurityMode.None }
            };
            // The address combines the same pipe name passed to the service with the fixed path
            // CAService.
            m_channelFactory = new ChannelFactory<ICAServiceContract>(binding, new EndpointAddress(string.Format("net.pipe://localhost/{0}/CAService", pipeName)));
            return m_channelFactory.CreateChannel();
        }
    }
}
