// Stand-in for the outside Bentley logging library: the callers only create named loggers and keep them.
namespace Bentley.Logging
{
    public interface ILogger
    {
    }

    public static class LoggerManager
    {
        class NamedLogger : ILogger
        {
            internal string Name;
        }

        public static ILogger CreateLogger(string name)
        {
            return new NamedLogger { Name = name };
        }
    }
}
