using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>Runs the start's commands as the tests of the parts call them: their example files, and a command's console output.</summary>
    internal static class StartConsole
    {
        /// <summary>The path of one of the start's example files (000_Start/examples), found above the tests' folder.</summary>
        public static string Example(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "000_Start", "examples")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "000_Start", "examples", name);
        }

        /// <summary>Runs a start command on the arguments with the console captured; it must end with 0. Returns what it printed.</summary>
        public static string Run(Func<string[], int> command, params string[] args)
        {
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, command(args)); }
            finally { Console.SetOut(old); }
            return output.ToString().Replace("\r", "");
        }
    }
}
