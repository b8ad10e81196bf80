/*
 * Runs an advisor UI, held by UIController, on the WPF application's dispatcher thread on behalf
 * of a host, and reports status as integer codes. BeginInitialize queues initialization without
 * waiting and stores the pending operation. FinishInitialize then waits on that operation, and
 * Show and SaveUserSettings call it first, so they block until initialization is done. Every
 * public method catches and logs exceptions, returning -1 (or IntPtr.Zero for the handle) instead
 * of throwing.
 */
using System;
using System.Windows.Threading;
using System.Windows;

using Bentley.Connect.Advisor.UI;
using Bentley.Connect.Advisor.Logging;
using Bentley.Connect.Advisor.ServiceContract;

namespace Bentley.Connect.Advisor.ApiImp
    {

    public class CAApiImp
        {
        /// <summary>
        /// Shared initialization state: null until BeginInitialize succeeds, after which it is
        /// never reset, so initialization runs at most once per instance.
        /// </summary>
        DispatcherOperation<int> m_initOperation;

        public int BeginInitialize(CAApiDataContract apiData)
            {
            try
                {
                // A second call throws here, which the catch below turns into a -1 return.
                if (null != m_initOperation)
                    {
                    throw new ApplicationException("BeginInitialize called multiple times");
                    }
                // InvokeAsync only queues the delegate and returns at once; the int from
                // InitializeAndShowCA is kept in the operation for FinishInitialize to read.
                m_initOperation = Application.Current.Dispatcher.InvokeAsync(() =>
                    UIController.InitializeAndShowCA(
                        apiData.ProductId,
                        apiData.ProductBeCommunitiesUrlBuddi,
                        apiData.ProductGenerationName,
                        apiData.UICultureInfo,
                        apiData.ProductYoutubeChannelName,
                        apiData.ReleaseLabel,
                        apiData.ParentWindowHandle,
                        apiData.ProductDocumentationDirectory));

                return 0;
                }
            catch (System.Exception e)
                {
                CALogger.Instance.Error("Exception in BeginInitialize", e);
                return -1;
                }
            }

        public int FinishInitialize()
            {
            try
                {
                if (null == m_initOperation)
                    {
                    throw new ApplicationException("FinishInitialize called without calling BeginInitialize");
                    }

                // Aborted fails at once; Pending or Executing blocks in Wait until the dispatcher
                // finishes; Completed skips the wait, so repeated calls after success return 0
                // without blocking.
                var status = m_initOperation.Status;
                if (DispatcherOperationStatus.Aborted == status)
                    {
                    throw new ApplicationException("BeginInitialize was aborted");
                    }

                if (DispatcherOperationStatus.Completed != status)
                    {
                    status = m_initOperation.Wait();
                    if (DispatcherOperationStatus.Completed != status)
                        {
                        throw new ApplicationException(string.Format("Failed to complete BeginInitialize. Status: {0}", status));
                        }
                    }

                // Get result from m_initOperation
                var result = m_initOperation.Result;

                // The initialization code is only logged, so this method returns 0 even if that
                // code signals failure.
                CALogger.Instance.InfoFormat("UIController.Initialize returned code: {0}", result);

                return 0;
                }
            catch (Exception e)
                {
                CALogger.Instance.Error("Exception in FinishInitialize", e);
                return -1;
                }
            }

        public int Show(string searchString)
            {
            try
                {
                var initRetCode = FinishInitialize();
                if (initRetCode != 0)
                    return initRetCode;

                // An empty search string becomes null, so UIController gets a single "no search"
                // value.
                if (String.IsNullOrEmpty(searchString))
                    searchString = null;

                // These arguments are fixed: no GUID filter, no waiting for the cache, and
                // IntPtr.Zero is passed as the owner handle.
                string guids = null;
                bool waitforCache = false;

                // Proceed with Advisor Show
                var showAdvisorRet = Application.Current.Dispatcher.Invoke(() =>
                    UIController.ShowAdvisorDialog(
                        IntPtr.Zero,
                        searchString,
                        guids,
                        waitforCache));

                CALogger.Instance.InfoFormat("UIController.ShowAdvisorDialog returned code: {0}", showAdvisorRet);

                return 0;
                }
            catch (System.Exception e)
                {
                CALogger.Instance.Error("Exception calling ShowAdvisorDialog", e);
                return -1;
                }
            }

        public int SaveUserSettings()
            {
            try
                {
                var initRetCode = FinishInitialize();
                if (initRetCode != 0)
                    return initRetCode;

                // Dispatcher.Invoke is synchronous, so the caller blocks until the settings save
                // finishes on the UI thread.
                var saveUserSettingsRet = Application.Current.Dispatcher.Invoke(() =>
                UIController.saveUserSettingstoDB());
                CALogger.Instance.InfoFormat("UIController.saveUserSettingstoDB returned code: {0}", saveUserSettingsRet);

                return 0;
                }
            catch (System.Exception e)
                {
                CALogger.Instance.Error("Exception calling saveUserSettingstoDB", e);
                return -1;
                }
            }

        /// <summary>
        /// Unlike Show, this does not call FinishInitialize, so it can run before queued
        /// initialization has completed.
        /// </summary>
        public IntPtr GetAdvisorWindowHandle()
            {
            try
                {
                // Get handle
                var handle = Application.Current.Dispatcher.Invoke(() => UIController.getAdvisorDialogHandle());
                return handle;
                }
            catch (System.Exception e)
                {
                CALogger.Instance.Error("Exception calling GetAdvisorWindowHandle", e);
                return IntPtr.Zero;
                }
            }
        }
    }
