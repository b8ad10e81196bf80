// Stand-in for the Bentley.Logging library (not served by any registry): the provider interfaces that the native
// logging bridge (039) implements. The logging framework that loads providers is not here.
namespace Bentley.Logging.Provider
{
    /// <summary>A log provider: creates and destroys the loggers of its contexts.</summary>
    public interface ILogProvider
    {
    }

    /// <summary>The state that a log provider keeps for one logger.</summary>
    public interface ILogProviderContext
    {
    }
}
