/*
 * Sets up a bundle run in which the running-application check should find this process in use. A
 * usage row for product 1001 with this process id goes into the licensing service's SQLite
 * database. A BurnEngine then gets related bundles and variables from the arguments, the installer
 * application is loaded with the requested action and display, and the extension is loaded. After
 * the engine starts, its log lines and final variables are printed, so the printed variables show
 * what the check left behind.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;

namespace Start.Commands
{
    /// <summary>040 running-application check: writes this process into the licensing service's usage database, runs a bundle with the extension loaded and prints the engine's log and variables.</summary>
    public static class Part040
    {
        public const string Usage = "ACTION DISPLAY [RELATION/OPERATION ...] [VARIABLE=VALUE ...]   e.g. 040 Uninstall Full Upgrade/MajorUpgrade LicensingServiceBlacklistedApps=mono.exe";

        public static int Run(string[] args)
        {
            // The licensing service's part: this process uses product 1001.
            string database = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Bentley\\Licensing\\LicenseService.db");
            // SQLite creates a missing database file but not a missing folder, so the folder is
            // made first; CreateDirectory does nothing when it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(database));
            using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = database }.ConnectionString))
            using (var command = new SQLiteCommand("CREATE TABLE IF NOT EXISTS Usage (ProductId INT, ProcessId INT); INSERT INTO Usage VALUES (1001, @pid)", connection))
            {
                connection.Open();
                // Nothing here deletes rows, so every run adds one more row for its own process
                // id.
                command.Parameters.AddWithValue("@pid", Process.GetCurrentProcess().Id);
                command.ExecuteNonQuery();
            }

            var engine = new BurnEngine();
            // Arguments 0 and 1 are the action and display, so the relations and variables start
            // at index 2.
            foreach (string arg in args.Skip(2))
            {
                // The split stops at the first '=' or '/'. "Upgrade/MajorUpgrade" gives
                // ["Upgrade", "MajorUpgrade"] and "Path=C:/x" gives ["Path", "C:/x"]; any argument
                // containing '=' is taken as a variable, even when a '/' comes first.
                string[] pair = arg.Split(new[] { '=', '/' }, 2);
                if (arg.Contains('='))
                    engine.Variables[pair[0]] = pair[1];
                else
                    engine.RelatedBundles.Add(Tuple.Create("{related}", (RelationType)Enum.Parse(typeof(RelationType), pair[0]), (RelatedOperation)Enum.Parse(typeof(RelatedOperation), pair[1])));
            }
            // Enum.Parse is case-sensitive here and throws on a name the enum lacks.
            var application = engine.Load<WixInstallBA.WixInstallBA>((LaunchAction)Enum.Parse(typeof(LaunchAction), args[0]), (Display)Enum.Parse(typeof(Display), args[1]));
            // The extension is looked up in the application's base directory, not the current
            // directory.
            application.LoadExtension(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CheckRunningApplications.dll"));
            engine.Start();
            // The log and variables are read only after Start returns.
            engine.LogLines.ForEach(Console.WriteLine);
            foreach (var variable in engine.Variables)
                Console.WriteLine(variable.Key + " = " + variable.Value);
            return 0;
        }
    }
}
