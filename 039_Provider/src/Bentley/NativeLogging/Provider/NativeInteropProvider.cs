/*
 * Wraps a raw native logger pointer in a provider context and supplies a provider whose logger
 * teardown does nothing and reports 0. Both types use the standard dispose pattern, but
 * Dispose(bool) is empty, so disposing releases nothing.
 */
using System;
using Bentley.Logging;
using Bentley.Logging.Provider;

namespace Bentley.NativeLogging.Provider
{
    class NativeInteropProviderContext : ILogProviderContext, IDisposable
    {
        /// <summary>
        /// Holds the pointer exactly as passed in; neither Dispose overload frees or clears it.
        /// </summary>
        public unsafe ILogger* pLogger;
        public unsafe NativeInteropProviderContext (ILogger* plog)
        {
            pLogger = plog;
        }

        protected virtual void Dispose (bool disposing)
        {
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }
    }

    public class NativeInteropProvider : ILogProvider, IDisposable
    {
        /// <summary>
        /// Ignores the context, null included, and returns 0 on every call.
        /// </summary>
        public virtual int destroyLogger(ILogProviderContext pContext)
        {
            return 0;
        }

        protected virtual void Dispose (bool disposing)
        {
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }
    }
}
