/*
 * Serves the named-pipe contract. Each call logs its entry, and every call except the liveness
 * check and the exit request forwards to a CAApiImp owned by the instance, passing its int or
 * handle result straight back. ExitService instead sets a process-wide event that Program waits on
 * to end the process.
 */
using System;
using System.Threading;
using System.ServiceModel;
using Bentley.Connect.Advisor.ApiImp;
using Bentley.Connect.Advisor.Logging;
using Bentley.Connect.Advisor.ServiceContract;

namespace Bentley.Connect.Advisor.Service
    {
    /// <summary>
    /// PerSession gives each client session its own instance, and so its own CAApiImp. Single lets
    /// that instance run one call at a time. Exception details are sent to the client in faults.
    /// </summary>
    [System.ServiceModel.ServiceBehavior (InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class CAService : ICAServiceContract
        {
        /// <summary>
        /// Static, so it is shared by every session and by Program. ExitService or the host-process
        /// monitor sets it, which wakes Main's WaitAny at index 0. Nothing resets it.
        /// </summary>
        public static readonly ManualResetEvent ServiceCanBeClosed = new ManualResetEvent (false);
        private readonly CAApiImp m_apiImp;
        public CAService ()
            {
            CALogger.Instance.EnterMethod (null);
            // Created once per session instance; every forwarding method below uses this same
            // object.
            m_apiImp = new CAApiImp ();
            }
        /// <summary>
        /// IsServiceAlive : Tests the live service.
        /// </summary>
        /// <returns></returns>
        public bool IsServiceAlive ()
            {
            CALogger.Instance.EnterMethod (null);
            // Returns without touching m_apiImp, so a reply only proves that the pipe and host are
            // up.
            return true;
            }
        /// <summary>
        /// Exit the server
        /// </summary>
        public void ExitService ()
            {
            CALogger.Instance.EnterMethod (null);
            // Because the event is static, this ends the process for every connected session, not
            // just the caller's.
            ServiceCanBeClosed.Set ();
            }
        /// <summary>
        /// BeginInitialize
        /// </summary>
        /// <param name="dataContract">dataContract</param>
        /// <returns>error code</returns>
        public int BeginInitialize (CAApiDataContract dataContract)
            {
            CALogger.Instance.EnterMethod (null);
            return m_apiImp.BeginInitialize (dataContract);
            }
        /// <summary>
        /// FinishInitialize
        /// </summary>
        /// <returns></returns>
        public int FinishInitialize ()
            {
            CALogger.Instance.EnterMethod (null);
            return m_apiImp.FinishInitialize ();
            }
        /// <summary>
        /// Show Advisor
        /// </summary>
        /// <param name="searchString">The search string.</param>
        /// <returns></returns>
        public int Show (string searchString)
            {
            CALogger.Instance.EnterMethod (null);
            return m_apiImp.Show (searchString);
            }
        /// <summary>
        /// SaveUserSettings
        /// </summary>
        /// <returns></returns>
        public int SaveUserSettings ()
            {
            CALogger.Instance.EnterMethod (null);
            return m_apiImp.SaveUserSettings ();
            }
        /// <summary>
        /// GetAdvisorWindowHandle
        /// </summary>
        /// <returns></returns>
        public IntPtr GetAdvisorWindowHandle ()
            {
            CALogger.Instance.EnterMethod (null);
            return m_apiImp.GetAdvisorWindowHandle ();
            }
        }
    }
