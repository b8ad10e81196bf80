/*
 * Finds running executables from one vendor, judged by the company name in their file version
 * info, that appear in the local license service's Usage table, and returns a display label for
 * each. GetBentleyRunningApplications drives the work. It stores the blacklist in a static field
 * and reads process IDs from a local SQLite database. It then walks every process and keeps one
 * only if WMI yields its path, its file name isn't blacklisted, its company name matches and its
 * ID appears in the Usage rows. Each step reports through SendMessage to whoever subscribed to
 * RaiseMessageEvent, and failures are logged and swallowed, so callers get an empty or partial
 * list instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace CheckRunningApplications
    {
    public static class BentleyApplicationSearch
        {
        #region Raise Events from Bootstrap App

        /// <summary>
        /// Subscribers receive every diagnostic line; SendMessage always passes null as the sender.
        /// </summary>
        public static EventHandler<MessageEventArgs> RaiseMessageEvent;

        /// <summary>
        /// Checks whether the app (given as the .exe name only) is in the list of blacklisted apps.
        /// If it is blacklisted then it should be ignored.
        /// </summary>
        /// <param name="appName"></param>
        /// <returns></returns>
        public static bool IsBlacklistedApp(string appName)
            {
            try
                {
                // The field stays null until GetBentleyRunningApplications has stored a list, and
                // also when the blacklist property was empty; in both cases nothing counts as
                // blacklisted.
                if (s_blackListedApps == null)
                    {
                    return false;
                    }

                // Lowercasing pairs with GetBlacklistedApplicationNames, which lowercases the
                // list, so "Tool.EXE" and "tool.exe" compare equal; entries must be bare file
                // names, since the caller passes Path.GetFileName of the full path.
                string lowerCaseAppName = appName.ToLowerInvariant();
                return s_blackListedApps.Contains(lowerCaseAppName);
                }
            catch (Exception ex)
                {
                // A null appName throws on the line above and ends here, so the app is then
                // treated as not blacklisted.
                SendMessage("Failed to use blacklisted app list with error {0}", ex);
                return false;
                }
            }

        public static bool IsBentleyApp(string processName)
            {
            try
                {
                // A missing file throws, and so does a null CompanyName on the next line; both
                // land in the catch and the process counts as not matching.
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(processName);
                // This is a case-sensitive substring test, so any company name containing the
                // fixed text qualifies.
                return fileVersionInfo.CompanyName.Contains("Bentley");
                }
            catch (Exception e)
                {
                // Exception thrown when file doesn't have version info
                SendMessage(string.Format("Exception thrown in IsBentleyApp method: {0}", e));
                return false;
                }
            }

        /// <summary>
        ///     Sends a message to the bootstrapper through RaiseMessageEvent.
        /// </summary>
        /// <param name="message">Format string of the message.</param>
        /// <param name="args">Variable list of objects used in the message.</param>
        private static void SendMessage(string message, params object[] args)
            {
            // With no subscriber the message is dropped without being formatted.
            if (RaiseMessageEvent != null)
                {
                // Formatting and the handler call share this try, so a format error or a throwing
                // handler is ignored.
                try
                    {
                    var eventArgs = new MessageEventArgs(string.Format(message, args));
                    RaiseMessageEvent(null, eventArgs);
                    }
                catch
                    {
                    // The sender isn't handling the message - typically this is application crashing on exit
                    }
                }
            }

        #endregion // Raise Events from Bootstrap App

        #region Process Methods

        public static string GetProcessPath(Process process)
            {
            try
                {
                // WMI supplies ExecutablePath, the full path that the file-name and version-info
                // checks in GetBentleyRunningApplications need.
                string wql = "SELECT ExecutablePath, ProcessID FROM Win32_Process";
                var wmiProcSearcher = new ManagementObjectSearcher(wql);
                // Each call enumerates every process on the machine and returns the path of the
                // first row whose ProcessID matches; rows without a path are skipped before the ID
                // is compared.
                foreach (ManagementObject wmiProc in wmiProcSearcher.Get())
                    {
                    var processId = wmiProc["ProcessID"];
                    var processPath = wmiProc["ExecutablePath"];
                    if (processPath == null)
                        continue;
                    // Both IDs are compared as strings because the WMI value arrives as an object;
                    // an ID of 4321 renders as "4321" on both sides.
                    if (processId.ToString() != process.Id.ToString())
                        continue;
                    return processPath.ToString();
                    }
                }
            catch (Exception ex)
                {
                SendMessage("Cannot find process path using WMI. Error {0}", ex.ToString());
                }

            // Null means no matching row or a failed query; the caller then skips the process.
            return null;
            }

        /// <summary>
        /// Gets list of currently running Bentley applications ignoring those on the application blacklist that can't be
        /// shut down by the user.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<string> GetBentleyRunningApplications()
            {
            // This can be null when the property is unset or empty; the log line below then shows
            // an empty string.
            List<string> blacklistedAppNames = CheckRunningApplications.GetBlacklistedApplicationNames();

            // Log passed in blackListedAppNames
            SendMessage("GetBentleyRunningApplications:  blackListedAppNames = '{0}'",
                        blacklistedAppNames == null ? string.Empty : string.Join("|", blacklistedAppNames.ToArray()));

            var runningApplications = new List<string>();
            // Stored before any process is checked, because IsBlacklistedApp reads this field
            // instead of taking the list as a parameter.
            s_blackListedApps = blacklistedAppNames;

            SendMessage("GetBentleyRunningApplications:  Calling GetProcessesRunningLicenseService");

            // Never null: on a database error the method returns the rows read so far, possibly
            // none.
            List<RunningProductInfo> licenseServiceRunningApps = GetProcessesRunningLicenseService();

            // If there are no processes running the LC return empty List of running applications.
            if (!licenseServiceRunningApps.Any())
                {
                SendMessage("GetBentleyRunningApplications:  No running processes found.");
                return runningApplications;
                }

            try
                {
                // This outer try covers failing to list processes at all; the inner try handles
                // each process separately.
                Process[] allProcesses = Process.GetProcesses();

                SendMessage("Iterating through all processes for any running LC apps");

                foreach (Process process in allProcesses)
                    {
                    // An exception while checking one process is logged and skips only that
                    // process.
                    try
                        {
                        var fileName = GetProcessPath(process);
                        if (string.IsNullOrEmpty(fileName))
                            continue;

                        SendMessage("Checking process, file = {0}", fileName);

                        // Check if blacklisted user can't shutdown the application
                        if (IsBlacklistedApp(Path.GetFileName(fileName)))
                            {
                            SendMessage("Process '{0}' has been blacklisted, ignoring it.", fileName);
                            continue;
                            }

                        // Check the application is a Bentley application
                        if (!IsBentleyApp(fileName))
                            {
                            SendMessage("Process '{0}' is not a Bentley application, ignoring it.", fileName);
                            continue;
                            }

                        // Finally check if the application is using the LC
                        // using LicenseService Usage
                        SendMessage("Checking for matching process Id in LC running apps list");
                        // The match is by process ID alone against the Usage rows read earlier;
                        // ProductId plays no part in the decision.
                        if (!licenseServiceRunningApps.Any(rpi => rpi.ProcessId == process.Id))
                            continue;

                        SendMessage("Process {0} with processId = {1} is running the License Service. Adding...", fileName, process.Id);

                        // The label is the window title with surrounding whitespace removed. If
                        // the title is empty or only whitespace, the executable's file name is
                        // used instead: "  Report - Viewer " becomes "Report - Viewer", while "
                        // " becomes the file name, such as "viewer.exe".
                        var processDescription = process.MainWindowTitle;
                        if (string.IsNullOrEmpty(processDescription))
                            processDescription = Path.GetFileName(fileName);
                        else
                            {
                            processDescription = processDescription.Trim();
                            if (string.IsNullOrEmpty(processDescription))
                                processDescription = Path.GetFileName(fileName);
                            }

                        SendMessage("Adding '{0}' to list of running LC applications", processDescription);

                        // N.B. If more verbose description of the running process is need, concatenate the process Id, the name of
                        // the running process and the main window title if any.
                        runningApplications.Add(processDescription);
                        }
                    catch (Exception e)
                        {
                        SendMessage("Cannot check the process. Error {0}", e.ToString());
                        }
                    }
                }
            catch (Exception e)
                {
                SendMessage("Failed to check processes with error {0}", e.ToString());
                }

            // Several processes with the same label give repeated entries; the list is empty when
            // nothing matched or listing failed.
            return runningApplications;
            }

        // Use the Usage table of the LicenseService database to determine which processes are running the LC.
        private static List<RunningProductInfo> GetProcessesRunningLicenseService()
            {
            SendMessage("GetProcessesRunningLicenseService:  Entered method");

            var productList = new List<RunningProductInfo>();

            // The database sits at a fixed relative path under the current user's local
            // application data folder; Version=3 selects the SQLite 3 format.
            string dbPath = Path.Combine(
                              Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                              "Bentley\\Licensing\\LicenseService.db");
            string connectionString = string.Format("Data Source={0};Version=3;", dbPath);
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
                {
                // A failure while opening, querying or reading columns is caught below, and
                // productList keeps the rows added before it.
                try
                    {
                    SendMessage("Opening LicenseService database, connectionString = '{0}'", connectionString);

                    conn.Open();

                    SendMessage("Opened LicenseService database successfully");

                    using (SQLiteCommand cmd = conn.CreateCommand())
                        {
                        cmd.CommandText = "SELECT * FROM Usage";
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                            while (reader.Read())
                                {
                                // Each Usage row yields one entry, with both columns unboxed
                                // straight to int.
                                var productId = new RunningProductInfo
                                    {
                                    ProductId = (int)reader["ProductId"],
                                    ProcessId = (int)reader["ProcessId"]
                                    };
                                productList.Add(productId);

                                SendMessage("Found product with ProductId = {0}, ProcessId = {1} which is running the License Service", productId.ProductId, productId.ProcessId);
                                }
                            }
                        }
                    }
                catch (Exception e)
                    {
                    SendMessage("Error occured with SQLite database with connectionString = {0}\n  Exception = {1}", connectionString, e);
                    }
                }

            return productList;
            }

        /// <summary>
        /// Shared static state: GetBentleyRunningApplications writes it and IsBlacklistedApp reads
        /// it, so IsBlacklistedApp only sees the list from the most recent search.
        /// </summary>
        private static List<string> s_blackListedApps = null;

        #endregion // Process Methods
        }
    }
