/*
 * Hooks a WiX bootstrapper so that, before files are applied, a running client application is
 * asked to close, then killed, and a fixed set of licensing processes are killed. On shutdown it
 * optionally launches a configured program. Register must run first, because it stores the
 * application object that every handler and LogMessage uses, and it subscribes the ApplyBegin,
 * ApplyComplete and Shutdown handlers. Every log line goes through LogMessage, which prefixes the
 * class name found from the stack. Process paths come from a WMI query. Failures are caught and
 * logged rather than passed up.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System;
using System.Diagnostics;
using WixInstallBA;
using System.IO;
using System.Management;

namespace Bentley.Connect.Client.Installer.Extensions
{
    internal class BeDesktopClientInstallerExtension : IBeBootstrapperApplication
    {
        /// <summary>
        /// Cache for ExtensionName; null until the property is first read.
        /// </summary>
        private string m_extensionName = null;

        private string ExtensionName {
            get {
                if (m_extensionName == null) {
                    // Frame 0 is this getter and frame 1 is the method that read it. Here only
                    // LogMessage reads it, so the cached value is LogMessage's declaring type
                    // name, computed once.
                    StackTrace stackTrace = new StackTrace();
                    m_extensionName = stackTrace.GetFrame(1).GetMethod().DeclaringType.Name;
                }
                return m_extensionName;
                }
        }

        private BootstrapperApplication Application { get; set; }

        #region IBeBootstrapperApplication
        public void Register(BootstrapperApplication baApplication)
        {
            // Must be set before any LogMessage call, since LogMessage logs through
            // Application.Engine.
            Application = baApplication;
            // Perform unique functionality at bootstrapper events here.
            Application.ApplyBegin += Application_ApplyBegin;
            Application.ApplyComplete += baApplication_ApplyComplete;
            Application.Shutdown += Application_Shutdown;

            LogMessage(LogLevel.Standard, "BENTLEY BOOTSTRAPPER REGISTER");
            // Logs the display mode both as its integer and as its enum name.
            LogMessage(LogLevel.Standard, "Setting BeBundleUIlevel={0} ({1})", (int)Application.Command.Display, Application.Command.Display);
            // Stores the display mode's integer value as a string bundle variable, so later steps
            // can read the UI level.
            WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("BeBundleUIlevel", string.Format("{0}", (int)Application.Command.Display));
            // Records the local start time as a tick count, e.g. a 19-digit number, under a bundle
            // variable.
            WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("BeInstallTime", DateTime.Now.Ticks.ToString());
        }
        #endregion


        private void Application_Shutdown(object sender, ShutdownEventArgs e)
        {
            LogMessage(LogLevel.Standard, "BENTLEY BOOTSTRAPPER SHUTDOWN HOOK");
            LogMessage(LogLevel.Standard, "Detected Display Mode: \"{0}\"", Enum.GetName(typeof(Display), Application.Command.Display));
            LogMessage(LogLevel.Standard, "Detected Action: \"{0}\"", Enum.GetName(typeof(LaunchAction), WixInstallBA.WixInstallBA.SetupModel.PlannedAction));

            // Only these five planned actions trigger the post-install launch. Uninstall and any
            // other action fall through and launch nothing.
            switch (WixInstallBA.WixInstallBA.SetupModel.PlannedAction)
            {
                case LaunchAction.Install:
                case LaunchAction.Modify:
                case LaunchAction.Repair:
                case LaunchAction.UpdateReplace:
                case LaunchAction.UpdateReplaceEmbedded:
                    LaunchPostInstallApplication();
                    break;
            }
        }

        /// <summary>
        /// Right after the apply is completed, log that bootstrapper progress is complete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baApplication_ApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            LogMessage(LogLevel.Standard, "BENTLEY BOOTSTRAPPER COMPLETE");
        }


        /// <summary>
        ///  Launch configured application, after enumerating which wix variables indiciate
        ///     that we should actually try to launch something.
        /// </summary>
        private void LaunchPostInstallApplication()
        {
            if (!IsNet461Installed())
            {
                LogMessage(LogLevel.Error, ".Net 4.6.1 or later not found");
                return;
            }

            // Collapses each doubled backslash into one, e.g. C:\\Tools\\app.exe becomes
            // C:\Tools\app.exe. An unset variable makes the string empty, so no launch happens.
            var postInstallAppPath = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("PostInstallLaunchApplication").Replace("\\\\", "\\");
            LogMessage(LogLevel.Standard, "LaunchPostInstallApplication(\"{0}\")", postInstallAppPath);

            if (!string.IsNullOrEmpty(postInstallAppPath))
            {
                try
                {
                    // GetFullPath resolves a relative value against the current directory. It also
                    // throws on malformed paths, which the catch below logs.
                    var fullPath = Path.GetFullPath(postInstallAppPath);
                    LogMessage(LogLevel.Standard, "Configured post install application: \"{0}\".", fullPath);

                    if (!File.Exists(postInstallAppPath))
                    {
                        LogMessage(LogLevel.Error, "\"{0}\" application configured to launch after installation, but NOT FOUND.", fullPath);
                        return;
                    }

                    // The arguments may be empty, in which case the program starts with no
                    // arguments.
                    var postInstallAppArgs = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("PostInstallLaunchApplicationArgs");

                    LogMessage(LogLevel.Standard, "Launching: \"{0} {1}\"", fullPath, postInstallAppArgs ?? string.Empty);
                    // Starts the program without waiting for it. The bootstrapper carries on
                    // shutting down.
                    System.Diagnostics.Process.Start(fullPath, postInstallAppArgs);
                }
                catch (Exception ex)
                {
                    LogMessage(LogLevel.Error, "Error encountered launching post install application - {0}", ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads the installed framework release number from HKLM. It returns false when the key or
        /// value is missing, or when the release is below the threshold.
        /// </summary>
        private static bool IsNet461Installed()
        {
            // Checking the version using >= will enable forward compatibility, 
            // however you should always compile your code on newer versions of
            // the framework to ensure your app works the same.
            using (
                Microsoft.Win32.RegistryKey ndpKey =
                    Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full", false)) {
                if (ndpKey == null)
                {
                    // NET 4.6.1 or later is not installed
                    return false;
                }

                // A missing Release value counts as 0 and fails the check. For example, 394802
                // passes and 394253 fails.
                int releaseKey = (int) (ndpKey.GetValue("Release") ?? 0);
                if (releaseKey < 394254)
                {
                    // release value corresponds to a version older than 4.6.1
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// Get process path using WMI, by specifying process ID
        /// </summary>
        /// <param name="procID"></param>
        /// <returns></returns>
        public string GetProcessPath(int procID)
        {
            try
            {
                // Queries every process rather than filtering by ID in WQL. The loop below picks
                // the match.
                string query = "SELECT ExecutablePath, ProcessID FROM Win32_Process";
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);

                foreach (ManagementObject item in searcher.Get())
                {
                    object id = item["ProcessID"];
                    object path = item["ExecutablePath"];

                    // IDs are compared as strings. Processes whose ExecutablePath comes back null
                    // are skipped, so the method returns null for them.
                    if (path != null && id.ToString() == procID.ToString())
                    {
                        return path.ToString();
                    }
                }
            }
            catch { }

            // Reached when no process matches, the path is null, or the WMI query throws.
            return null;
        }

        /// <summary>
        /// Close Connect Client
        /// </summary>
        private void CloseCC()
        {
            LogMessage(LogLevel.Standard, "Starting CloseCC Action");
            var prociname = "bentley.connect.client";
            // Returns an empty array when nothing is running, so the loop simply does nothing.
            Process[] procs = Process.GetProcessesByName(prociname);
            if (procs == null)
            {
                LogMessage(LogLevel.Standard, "KillCC: No instances with name {0} are found");
                return;
            }
            foreach (Process proc in procs)
            {
                try
                {
                    // Graceful close: a new copy of the same executable is started with -shutdown,
                    // rather than signalling the existing process directly.
                    var ccClose = new Process();
                    ccClose.StartInfo.Arguments = "-shutdown";
                    // The path of the running instance decides which executable receives the
                    // shutdown argument.
                    var procPath = GetProcessPath(proc.Id);
                    if (procPath == null)
                    {
                        LogMessage(LogLevel.Standard, "Trying to Close the process failed {0}, as, cannot determine path for the process", proc.Id);
                        continue;
                    }
                    if (!File.Exists(procPath))
                    {
                        // already seems to be closed
                        LogMessage(LogLevel.Standard, "Trying to Close the process failed {0}, as, as path {1} do not exist", proc.Id, procPath);
                        continue;
                    }
                    ccClose.StartInfo.FileName = procPath;
                    ccClose.Start();
                    // Waits at most 15 seconds (15000 ms) for the launched helper to exit. Then it
                    // moves on to the next instance either way.
                    ccClose.WaitForExit((int)TimeSpan.FromSeconds(15).TotalMilliseconds);
                }
                catch (Exception ex)
                {
                    // Per-process catch, so one failing instance does not stop the others from
                    // being handled.
                    LogMessage(LogLevel.Error, "Error encountered while CloseCC - {0}", ex.Message);
                }
            }
            LogMessage(LogLevel.Standard, "Finished CloseCC Action");
        }

        /// <summary>
        /// Kill Connect Client
        /// </summary>
        private void KillCC()
        {
            LogMessage(LogLevel.Standard, "Starting KillCC Action");
            var prociname = "bentley.connect.client";
            Process[] procs = Process.GetProcessesByName(prociname);
            if (procs == null)
            {
                LogMessage(LogLevel.Standard, "KillCC: No instances with name {0} are found", prociname);
                return;
            }
            foreach (Process proc in procs)
            {
                try
                {
                    LogMessage(LogLevel.Standard, "Trying to kill the process {0}", GetProcessPath(proc.Id) ?? "Cannot determine path");
                    // Forced termination of any instance still alive after CloseCC. Errors, e.g.
                    // the process already exited, are logged per process.
                    proc.Kill();
                }
                catch (Exception ex)
                {
                    LogMessage(LogLevel.Error, "Error encountered while Killing CC - {0}", ex.Message);
                }
            }
            LogMessage(LogLevel.Standard, "Finished KillCC Action");
        }

        /// <summary>
        /// Kill Licensing services
        /// </summary>
        private void KillLC() {
            LogMessage(LogLevel.Standard, "Starting Kill License Action");
            // Each name is looked up separately. Several instances per name are all killed.
            string[] licProcessesToKill = {
                                "bentley.licensing.activationwizard",
                                "bentley.licensing.licensetool",
                                "bentley.licensing.healthcheck",
                                "bentley.licensing.service",
                                "bentley.licensing.imsloginclient",
                                "healthcheck"
                                            };
            foreach (var procName in licProcessesToKill) {
                
                LogMessage(LogLevel.Standard, "Searching for {0}", procName);
                // Process names are given without the .exe extension, as GetProcessesByName
                // expects.
                Process[] procs = Process.GetProcessesByName(procName);
                if (procs == null)
                {
                    LogMessage(LogLevel.Standard, "KillLC: No instances with name {0} are found", procName);
                    continue;
                }
                foreach (Process proc in procs)
                {
                    try
                    {
                        LogMessage(LogLevel.Standard, "Trying to kill the process {0}", GetProcessPath(proc.Id) ?? "Cannot determine path");
                        proc.Kill();
                    }
                    catch (Exception ex)
                    {
                        LogMessage(LogLevel.Error, "Error encountered while Killing Proc - {0}", ex.Message);
                    }
                }
            }
            LogMessage(LogLevel.Standard, "Finished Kill License Action");
        }


        /// <summary>
        /// Close Connect Client
        /// </summary>
        private void Application_ApplyBegin(object sender, ApplyBeginEventArgs e)
        {
            try
            {
                LogMessage(LogLevel.Standard, "Attempting to Close CC in Application_ApplyBegin");
                // Order matters: a graceful close is tried first, then KillCC ends anything left,
                // and licensing processes go last. All of this happens before the apply phase
                // changes files.
                CloseCC();

                // For latest, if that fails, then kill CC
                LogMessage(LogLevel.Standard, "Attempting to Kill CC in Application_ApplyBegin");
                KillCC();

                // Last, try to kill Licensing services
                KillLC();
            }
            catch (Exception ex)
            {
                // Any exception that escapes the three steps is logged, so apply still proceeds.
                LogMessage(LogLevel.Error, "Error encountered while closing CC n Application_ApplyBegin - {0}", ex.Message);
            }
        }

        /// <summary>
        /// Log current operation given format and arguments 
        /// </summary>
        /// <param name="level"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        private void LogMessage(LogLevel level, string format, params object[] args)
        {
            // When called with no extra arguments, params passes an empty array, not null. So the
            // formatting branch is used, and the raw format is logged only when null is passed
            // explicitly.
            if (args == null)
                Application.Engine.Log(level, string.Format("{0} - {1}", ExtensionName, format));
            else
                Application.Engine.Log(level, string.Format("{0} - {1}", ExtensionName, string.Format(format, args)));
        }
    }
}
