using System;
using System.Linq;
using System.Reflection;

namespace Start
{
    /// <summary>
    /// The program's start. It stands where the missing native host stood: it creates the parts' own
    /// classes and sets their jobs going. Each command is a class Start.Commands.PartNNN (NNN = the
    /// part's number) with a static Usage text and a static Run(string[] args) method.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var commands = typeof(Program).Assembly.GetTypes()
                .Where(t => t.Namespace == "Start.Commands" && t.Name.StartsWith("Part"))
                .OrderBy(t => t.Name).ToList();
            var command = args.Length == 0 ? null : commands.FirstOrDefault(t => t.Name == "Part" + args[0]);
            if (command == null)
            {
                Console.Error.WriteLine("usage: Start.exe COMMAND ARGS");
                foreach (var t in commands)
                    Console.Error.WriteLine("  " + t.Name.Substring(4) + " " + t.GetField("Usage").GetValue(null));
                return 1;
            }
            try
            {
                return (int)command.GetMethod("Run").Invoke(null, new object[] { args.Skip(1).ToArray() });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 2;
            }
        }
    }
}
