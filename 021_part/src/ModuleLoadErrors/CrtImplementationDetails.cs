// The start-up and shut-down details that every mixed C++/CLI module carries and that this module's decompiled piece
// uses without holding (the module-load exceptions are 031's ModuleLoadErrors file, compiled in here as well).
using System;

namespace ModuleLoadErrors
{
    internal enum Progress
    {
        NotStarted,
        Started,
        Finished
    }

    internal enum __scrt_native_startup_state
    {
        uninitialized,
        initializing,
        initialized
    }

    /// <summary>
    /// Marks the module that holds the start-up code, so that its method tokens can be resolved.
    /// </summary>
    internal class ThisModule
    {
    }

    /// <summary>
    /// Runs the registered handlers when the domain unloads or the process exits.
    /// </summary>
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        internal void AddHandler(EventHandler handler)
        {
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }
}
