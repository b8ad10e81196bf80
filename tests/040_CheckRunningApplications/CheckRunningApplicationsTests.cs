/*
 * Runs the running-applications bundle extension through a test engine and checks what it logs and
 * sets. The tests cover the licensing usage database it reads, when it registers at all, and how
 * it reads the blacklist variable. The constructor gives each test a fresh data folder, so a
 * database made by one test never exists for the others, and Dispose writes the previous value
 * back. Tests in one collection run one after another, which matters because environment variables
 * are shared by the whole process.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using CheckRunningApplications;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Tests.InstallerExtensionsTests;
using WixInstallBA;
using Xunit;

namespace Tests.CheckRunningApplicationsTests
{
    [Collection("WixInstallBA")]
    public class CheckRunningApplicationsTests : IDisposable
    {
        /// <summary>
        /// Related bundle entry that makes the engine report a major upgrade of the bundle "{B}".
        /// Tests add it to show when the upgrade flag is set.
        /// </summary>
        private static readonly Tuple<string, RelationType, RelatedOperation> Upgrade = Tuple.Create("{B}", RelationType.Upgrade, RelatedOperation.MajorUpgrade);
        /// <summary>
        /// Value before any test changes it, possibly null; Dispose writes it back.
        /// </summary>
        private readonly string m_dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public CheckRunningApplicationsTests()
        {
            // The licensing database lies under the local application data folder: point it at a new folder.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // xUnit builds a new instance for every test, so every test sees an empty folder and
            // the CREATE TABLE below never meets an existing table.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", m_dataHome);
        }

        private static BurnEngine Run(BurnEngine engine, LaunchAction action, Display display)
        {
            // Every run loads the same extension assembly. The returned engine holds the log lines
            // and variables the tests check.
            return ClientInstallerExtensionTests.RunBundle(engine, "CheckRunningApplications.dll", action, display);
        }

        [Fact]
        public void DetectReadsLicensingUsageAndFlagsUpgradeOnUninstall()
        {
            string database = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Bentley\\Licensing\\LicenseService.db");
            // The directory may not exist yet, so it is created before SQLite opens the file.
            Directory.CreateDirectory(Path.GetDirectoryName(database));
            using (var connection = new SQLiteConnection("Data Source=" + database))
            using (var command = new SQLiteCommand("CREATE TABLE Usage (ProductId INT, ProcessId INT); INSERT INTO Usage VALUES (7, @pid)", connection))
            {
                connection.Open();
                // The current process id is stored so the usage row points at a process that is
                // surely running when the extension checks it.
                command.Parameters.AddWithValue("@pid", Process.GetCurrentProcess().Id);
                command.ExecuteNonQuery();
            }
            // Uninstall with a related upgrade bundle in full display is the case where the
            // extension both reads usage and sets the upgrade flag.
            var engine = Run(new BurnEngine { RelatedBundles = { Upgrade } }, LaunchAction.Uninstall, Display.Full);

            Assert.Contains("Standard: Found product with ProductId = 7, ProcessId = " + Process.GetCurrentProcess().Id + " which is running the License Service", engine.LogLines);
            Assert.Equal("1", engine.Variables["BeCurrentPackageIsUpgraded"]);
        }

        [Fact]
        public void RegisterOnlyInShownOrSilentRunsAndUpgradeFlagOnlyOnUninstall()
        {
            // An embedded display run leaves no trace of the extension, not even its detect
            // handling.
            var engine = Run(new BurnEngine(), LaunchAction.Uninstall, Display.Embedded);
            Assert.DoesNotContain(engine.LogLines, l => l.Contains("CheckRunningApplications") || l.Contains("DetectBegin"));

            // A silent install registers the extension, but outside uninstall an upgrade relation
            // does not set the flag.
            engine = Run(new BurnEngine { RelatedBundles = { Upgrade } }, LaunchAction.Install, Display.None);
            Assert.Contains("Standard: ** Registered CheckRunningApplications for WiX Installer **", engine.LogLines);
            Assert.False(engine.Variables.ContainsKey("BeCurrentPackageIsUpgraded"));
        }

        [Fact]
        public void BlacklistIsLowerCasedAndNoUsageMeansNoApplications()
        {
            // Names separated by a semicolon come back lower-cased and in their given order.
            Run(new BurnEngine { Variables = { ["LicensingServiceBlacklistedApps"] = "Mono.EXE;Tool.exe" } }, LaunchAction.Install, Display.Full);
            Assert.Equal(new[] { "mono.exe", "tool.exe" }, CheckRunningApplications.CheckRunningApplications.GetBlacklistedApplicationNames());

            // With no usage database in the fresh folder, the search finds nothing.
            Assert.Empty(BentleyApplicationSearch.GetBentleyRunningApplications());
            // Blacklist matching ignores case but needs the full name, extension included.
            Assert.True(BentleyApplicationSearch.IsBlacklistedApp("TOOL.exe"));
            Assert.False(BentleyApplicationSearch.IsBlacklistedApp("tool"));
        }
    }
}
