using System;

namespace Bentley.Connect.Advisor.Api
{
    /// <summary>
    /// Codes returned by CAApi methods.
    /// </summary>
    public enum ECAApiReturnCodes
    {
        /// <summary>
        /// Successful return.
        /// </summary>
        Success = 0,

        /// <summary>
        /// Unspecified error.
        /// </summary>
        UnspecifiedError = -1
    }

    /// <summary>
    /// CAApi interface.
    /// </summary>
    public interface ICAApi : IDisposable
    {
        /// <summary>
        /// Starts initialization.
        /// </summary>
        /// <returns>Return code</returns>
        int BeginInitialize();

        /// <summary>
        /// Finishes initialization.
        /// </summary>
        /// <returns>Return code</returns>
        int FinishInitialize();

        /// <summary>
        /// Shows the window of the CAApi.
        /// </summary>
        /// <param name="searchString">Custom search string portion for user search.</param>
        /// <returns>Return code</returns>
        int Show(string searchString);

        /// <summary>
        /// Saves CAPI user settings.
        /// </summary>
        /// <returns>Return code</returns>
        int SaveUserSettings();

        /// <summary>
        /// Gets the CONNECT Advisor window handle.
        /// </summary>
        /// <returns>The window handle.</returns>
        IntPtr GetAdvisorWindowHandle();
    }
}
