namespace Bentley.Connect.Advisor.Api
{
    /// <summary>
    /// Each constant is a key looked up first as a process environment variable and then in the
    /// application config file appSettings, so the same string must be used in both places.
    /// Renaming a value here silently orphans any existing config entries or variables set by a
    /// host process. Only settings read through CAApiFactory get the config fallback; a setting not
    /// exposed there can still be set directly as an environment variable.
    /// </summary>
    public static class CAApiSettings
    {
        /// <summary>
        /// Name of the environment variable that specifies the directory
        /// containing the CONNECTAdvisor implementation files.
        /// </summary>
        public const string ImplementationDirectory = "CONNECTAdvisor_ImplementationDirectory";

        /// <summary>
        /// Name of the environment variable that specifies the product id of the product using the Advisor Api.
        /// </summary>
        public const string ProductId = "CONNECTAdvisor_ProductId";

        /// <summary>
        /// Name of the environment variable that specifies the ProductGenerationName of the product using the Advisor Api.
        /// </summary>
        public const string ProductGenerationName = "CONNECTAdvisor_ProductGenerationName";

        /// <summary>
        /// Name of the environment variable that specifies the ProductYoutubeChannelName of the product using the Advisor Api.
        /// </summary>
        public const string ProductYoutubeChannelName = "CONNECTAdvisor_ProductYoutubeChannelName";

        /// <summary>
        /// Name of the environment variable that specifies the ProductBeCommunitiesUrlBuddi of the product using the Advisor Api.
        /// </summary>
        public const string ProductBeCommunitiesUrlBuddi = "CONNECTAdvisor_ProductBeCommunitiesUrlBuddi";

        /// <summary>
        /// Name of the environment variable that specifies the UI culture to be used by Advisor.
        /// </summary>
        public const string UICultureInfo = "CONNECTAdvisor_UICultureInfo";

        /// <summary>
        /// Name of the environment variable that specifies the "release label", such as RELEASE or BUILD.
        /// </summary>
        public const string ReleaseLabel = "CONNECTAdvisor_ReleaseLabel";

        /// <summary>
        /// Name of the environment variable that specifies the parent window handle, as a decimal number.
        /// </summary>
        public const string ParentWindowHandle = "CONNECTAdvisor_ParentWindowHandle";

        /// <summary>
        /// Name of environment variable that specifies the maximum time to wait for the CONNECTAdvisor service to start, in milliseconds.
        /// </summary>
        public const string ServiceReadyTimeoutMs = "CONNECTAdvisor_ServiceReadyTimeoutMs";

        /// <summary>
        /// Name of the environment variable that specifies that the service process can be started manually from a debugger.
        /// </summary>
        public const string DebugService = "CONNECTAdvisor_DebugService";

        /// <summary>
        /// Name of the environment variable that specifies the product documentation directory.
        /// </summary>
        public const string ProductDocumentationDirectory = "CONNECTAdvisor_ProductDocumentationDirectory";
    }
}
