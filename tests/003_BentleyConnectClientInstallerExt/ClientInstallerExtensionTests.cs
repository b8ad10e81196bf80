/*
 * Runs the WixInstallBA bootstrapper application, with the client installer extension loaded,
 * against the BurnEngine from the stubs. It then checks the bundle variables and log lines that
 * the engine collected. One test checks that an install ends a running process named like the
 * licensing service. The other checks when the program set in PostInstallLaunchApplication is
 * launched, including a missing program and a missing .NET Framework release. Both tests run /bin
 * programs and write to the registry.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;
using WixInstallBA;
using Xunit;

namespace Tests.InstallerExtensionsTests
{
    [Collection("WixInstallBA")]
    public class ClientInstallerExtensionTests
    {
        private const string Extension = "Bentley.Connect.Client.Installer.Extensions.dll";

        /// <summary>What the start does: the bundle's application with the extension loaded, run by the engine.</summary>
        internal static BurnEngine RunBundle(BurnEngine engine, string extension, LaunchAction action, Display display)
        {
            // Start calls the application's OnStartup, which drives the engine. The same engine is
            // returned so that the caller can read its Variables and LogLines.
            engine.Load<WixInstallBA.WixInstallBA>(action, display).LoadExtension(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, extension));
            engine.Start();
            return engine;
        }

        [Fact]
        public void InstallStopsLicensingProcessesAndSetsBundleVariables()
        {
            // Copies /bin/sleep under the name bentley.licensing.service and runs it for 60
            // seconds, so the install has such a process to end.
            string exe = Path.Combine(Path.GetTempPath(), "bentley.licensing.service");
            File.Copy("/bin/sleep", exe, true);
            Process licensing = Process.Start(exe, "60");
            try
            {
                var engine = RunBundle(new BurnEngine(), Extension, LaunchAction.Install, Display.Passive);
                // The process must exit within 5 seconds, well before its 60 seconds are up, which
                // shows that the install ended it.
                Assert.True(licensing.WaitForExit(5000));
                Assert.Equal("3", engine.Variables["BeBundleUIlevel"]);
                // BeInstallTime holds DateTime ticks, and it must fall within the minute before
                // this check.
                Assert.InRange(DateTime.Now.Ticks - long.Parse(engine.Variables["BeInstallTime"]), 0, TimeSpan.TicksPerMinute);
                Assert.Contains(engine.LogLines, l => l.EndsWith("Trying to kill the process Cannot determine path"));
                Assert.Contains("Standard: BeDesktopClientInstallerExtension - BENTLEY BOOTSTRAPPER COMPLETE", engine.LogLines);
            }
            finally
            {
                // Kills the process if the test failed before the install ended it.
                if (!licensing.HasExited) licensing.Kill();
            }
        }

        [Fact]
        public void ShutdownLaunchesConfiguredProgramOnlyAfterInstallingActionsWithFramework()
        {
            // Mono's registry has no .NET Framework setup keys: register 4.8 (release 528040) for this test, as its installer does.
            const string setup = "SOFTWARE\\Microsoft\\NET Framework Setup";
            // The key is created only when it is absent, and it is deleted only if it was created
            // here. An existing setup is therefore left as it is, and the case below that removes
            // Release is skipped.
            bool registered = Registry.LocalMachine.OpenSubKey(setup) == null;
            if (registered)
                Registry.LocalMachine.CreateSubKey(setup + "\\NDP\\v4\\Full").SetValue("Release", 528040);
            try
            {
                // A repair with no UI still launches the program, and the arguments are joined to
                // the program in the logged command.
                var engine = RunBundle(new BurnEngine { Variables = { ["PostInstallLaunchApplication"] = "/bin/echo", ["PostInstallLaunchApplicationArgs"] = "launched" } }, Extension, LaunchAction.Repair, Display.None);
                Assert.Contains("Standard: BeDesktopClientInstallerExtension - Launching: \"/bin/echo launched\"", engine.LogLines);

                engine = RunBundle(new BurnEngine { Variables = { ["PostInstallLaunchApplication"] = "/no/such/program" } }, Extension, LaunchAction.Install, Display.Full);
                Assert.Contains("Error: BeDesktopClientInstallerExtension - \"/no/such/program\" application configured to launch after installation, but NOT FOUND.", engine.LogLines);

                engine = RunBundle(new BurnEngine { Variables = { ["PostInstallLaunchApplication"] = "/bin/echo" } }, Extension, LaunchAction.Uninstall, Display.Full);
                // An uninstall neither launches the program nor checks the framework.
                Assert.DoesNotContain(engine.LogLines, l => l.Contains("LaunchPostInstallApplication") || l.Contains(".Net 4.6.1"));

                // .NET 4.0 alone registers v4\Full without a Release value: the launch is skipped.
                if (registered)
                {
                    Registry.LocalMachine.OpenSubKey(setup + "\\NDP\\v4\\Full", true).DeleteValue("Release");
                    engine = RunBundle(new BurnEngine { Variables = { ["PostInstallLaunchApplication"] = "/bin/echo" } }, Extension, LaunchAction.Install, Display.Full);
                    Assert.Contains("Error: BeDesktopClientInstallerExtension - .Net 4.6.1 or later not found", engine.LogLines);
                }
            }
            finally
            {
                if (registered)
                    Registry.LocalMachine.DeleteSubKeyTree(setup);
            }
        }
    }
}
