using Bentley.Logging;

namespace LBSExReports
{
    // <summary>
    // ****************************************************************
    // Static class to initialize nativewrapperlogger and provide native logger to staad 
    // ****************************************************************
    // </summary>
    internal static class Log
    {
        /// <summary>
        /// Created once when the class is first used; every caller of Logger gets this same
        /// instance.
        /// </summary>
        private static ILogger s_log = Bentley.Logging.LoggerFactory.createLogger("LBSExReports");

        internal static ILogger Logger { get { return s_log; } }

        internal static void PrepareNativeLogger() { } //dummy to pack logger into staad; will not call
    }
}
