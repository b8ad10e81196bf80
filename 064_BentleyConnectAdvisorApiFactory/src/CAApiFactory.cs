using Bentley.Connect.Advisor.Api;

namespace Bentley.Connect.Advisor.ApiFactory
{
    /// <summary>
    /// The factory that Bentley.Connect.Advisor.Api.CAApiFactory.CreateApi loads by file name and calls through
    /// reflection.
    /// </summary>
    public static class CAApiFactory
    {
        /// <summary>
        /// Creates a CAApi; the service process behind it is started by its BeginInitialize.
        /// </summary>
        public static ICAApi CreateApi()
        {
            return new CAApi();
        }
    }
}
