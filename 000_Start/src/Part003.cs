/*
 * Runs an installer bundle engine once with the extension library loaded from the application's
 * base directory, then prints the engine's log lines and its final variables. Arguments after the
 * action and display are set as engine variables before the application is loaded, so it can read
 * them. The action and display are parsed case-sensitively as enum member names.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;

namespace Start.Commands
{
    /// <summary>003 client installer extension: a bundle run (detect, plan, apply, quit) with the extension loaded; prints the engine's log and variables.</summary>
    public static class Part003
    {
        public const string Usage = "ACTION DISPLAY [VARIABLE=VALUE ...]   e.g. 003 Install Full PostInstallLaunchApplication=/bin/echo PostInstallLaunchApplicationArgs=installed";

        public static int Run(string[] args)
        {
            var engine = new BurnEngine();
            foreach (string pair in args.Skip(2))
                engine.Variables[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            var application = engine.Load<WixInstallBA.WixInstallBA>((LaunchAction)Enum.Parse(typeof(LaunchAction), args[0]), (Display)Enum.Parse(typeof(Display), args[1]));
            application.LoadExtension(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bentley.Connect.Client.Installer.Extensions.dll"));
            engine.Start();
            engine.LogLines.ForEach(Console.WriteLine);
            foreach (var variable in engine.Variables)
                Console.WriteLine(variable.Key + " = " + variable.Value);
            return 0;
        }
    }
}
