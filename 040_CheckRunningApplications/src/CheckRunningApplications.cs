/*
 * Hooks into the WiX bootstrapper so that detection begins with a search for running vendor
 * applications that use the license service. Register keeps the engine, subscribes to DetectBegin
 * and DetectRelatedBundle, and routes BentleyApplicationSearch messages into the engine log. At
 * DetectBegin the labels of matching processes are joined with semicolons into the
 * LCSBentleyRunningApps variable. At DetectRelatedBundle an upgrade relation seen during uninstall
 * sets BeCurrentPackageIsUpgraded to "1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;

namespace CheckRunningApplications
    {
    public class CheckRunningApplications : IBeBootstrapperApplication
        {
        /// <summary>
        /// Names the WiX variable that holds a semicolon-separated list of executable file names to
        /// ignore.
        /// </summary>
        private static readonly string BENTLEY_BLACKLISTED_APP_PROPERTY =
                "LicensingServiceBlacklistedApps";

        /// <summary>
        /// Stays null unless Register gets past its display-mode check; until then LogMessage drops
        /// every message.
        /// </summary>
        private Engine m_engine;

        BootstrapperApplication Application { get; set; }

        public void LogMessage (string message)
            {
            if (m_engine != null)
                m_engine.Log(LogLevel.Standard, message);
            }

        /// <summary>
        /// Retrieves the list of application names that can be safely ignored from WiX property LicensingServiceBlacklistedApps if so defined.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetBlacklistedApplicationNames()
            {
            // A value of "Tool.EXE;helper.exe" becomes ["tool.exe", "helper.exe"], lowercased to
            // match the lowercasing in IsBlacklistedApp.
            var blackListedApps = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable(BENTLEY_BLACKLISTED_APP_PROPERTY);
            if (!string.IsNullOrEmpty(blackListedApps))
                {
                return blackListedApps.ToLowerInvariant().Split(';').ToList();
                }
            // An unset or empty variable gives null, which IsBlacklistedApp treats as no
            // blacklist.
            return null;
            }

        public void Register (BootstrapperApplication baApplication)
            {
            // Check we're the correct UI type. Only do something in full, passive or silent display mode.
            if (baApplication.Command.Display != Display.Full && baApplication.Command.Display != Display.Passive && baApplication.Command.Display != Display.None)
                return;

            Application = baApplication;
            m_engine = Application.Engine;

            // Both handlers use m_engine and Application, so they are subscribed only after those
            // are set.
            baApplication.DetectBegin += baApplication_DetectBegin;
            baApplication.DetectRelatedBundle += baApplication_DetectRelatedBundle;

            // Registers a method to log messages to bootstrap application message events.
            BentleyApplicationSearch.RaiseMessageEvent += LogMessage;

            LogMessage("** Registered CheckRunningApplications for WiX Installer **");
            }

        /// <summary>
        /// Logs a message from an external static class.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LogMessage (object sender, MessageEventArgs e)
            {
            LogMessage(e.Message);
            }

        private void baApplication_DetectRelatedBundle (
                object sender,
                DetectRelatedBundleEventArgs e)
            {
            LogMessage(
                    string.Format(
                            "baApplication_DetectRelatedBundle: RelationType={0}, Operation={1}, PerMachine={2}, ProductCode={3}, Result={4}, Version={5}, Action={6}",
                            e.RelationType, e.Operation, e.PerMachine, e.ProductCode,
                            e.Result, e.Version, WixInstallBA.WixInstallBA.SetupModel.Command.Action));
            // Only an upgrade relation seen while the command is Uninstall sets the flag; any
            // other relation or action only writes the log line.
            if (e.RelationType == RelationType.Upgrade)
                {
                if (WixInstallBA.WixInstallBA.SetupModel.Command.Action == LaunchAction.Uninstall)
                    {
                    LogMessage(
                            string.Format(
                                    "baApplication_DetectRelatedBundle: Setting BeCurrentPackageIsUpgraded=1 for RelationType={0}, Operation={1}, PerMachine={2}, ProductCode={3}, Result={4}, Version={5}, Action={6}",
                                    e.RelationType, e.Operation, e.PerMachine, e.ProductCode, e.Result, e.Version,
                                    WixInstallBA.WixInstallBA.SetupModel.Command.Action));
                    // The value is stored as the string "1", and this class never resets it.
                    m_engine.StringVariables["BeCurrentPackageIsUpgraded"] = "1";
                    }
                }
            }

        private void baApplication_DetectBegin (object sender, DetectBeginEventArgs e)
            {
            LogMessage(string.Format("baApplication_DetectBegin: Installed = {0}, PackageCount = {1}, Result = {2}",
                            e.Installed, e.PackageCount, e.Result));

            // The whole process scan and database read run synchronously inside this detect event.
            var errorApps = BentleyApplicationSearch.GetBentleyRunningApplications();
            // The variable is set only when something was found; labels "Doc1 - Viewer" and
            // "tool.exe" are stored as "Doc1 - Viewer;tool.exe".
            if (errorApps.Any())
                {
                string errorAppsString = string.Join(";", errorApps.ToArray());
                m_engine.StringVariables["LCSBentleyRunningApps"] = errorAppsString;
                LogMessage(string.Format("Setting WiX variable LCSBentleyRunningApps to '{0}'", errorAppsString));

                // With Display.None an extra log line records that running applications were
                // found.
                if (Application.Command.Display == Display.None)
                    {
                    LogMessage("The installer will be stopped because running Bentley applications were found.");
                    }
                }
            }
        }
    }
