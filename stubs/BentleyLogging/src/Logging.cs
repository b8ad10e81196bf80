// Stand-in for the outside Bentley logging library: the callers create named loggers, keep them and write debug
// messages (to the .NET trace listeners).
using System.Diagnostics;

namespace Bentley.Logging
{
    public interface ILogger
    {
        void debug(string message);
    }

    public static class LoggerManager
    {
        class NamedLogger : ILogger
        {
            internal string Name;

            public void debug(string message)
            {
                Trace.WriteLine(Name + ": " + message, "debug");
            }
        }

        public static ILogger CreateLogger(string name)
        {
            return new NamedLogger { Name = name };
        }
    }

    public static class LoggerFactory
    {
        public static ILogger createLogger(string name)
        {
            return LoggerManager.CreateLogger(name);
        }
    }
}
