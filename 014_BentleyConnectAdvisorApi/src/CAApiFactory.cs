using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace Bentley.Connect.Advisor.Api
{
    /// <summary>
    /// Provides methods to create and manage the CONNECT Advisor API.
    /// </summary>
    /// <remarks>
    /// This class serves as a proxy to an object of the ApiFactory assembly, which is loaded at runtime.
    /// The assembly name used is Bentley.Connect.Advisor.ApiFactory.
    /// </remarks>
    public static class CAApiFactory
    {
        /// <summary>
        /// Factory type, linked at runtime. An exception is thrown if this cannot be linked.
        /// </summary>
        private static Type s_factoryType;

        /// <summary>
        /// Gets or sets the directory from which to load the real CONNECTAdvisor implementation files.
        /// This is shorthand for getting or setting the environment variable CONNECTAdvisor_ImplementationDirectory.
        /// If not explicitly set, the implementation files are expected to be in the same directory as the executing code.
        /// </summary>
        public static string ImplementationDirectory
        {
            // Empty or null is treated as unset, which makes GetFactoryType fall back to the
            // directory of this assembly.
            get { return GetApiSettingValue(CAApiSettings.ImplementationDirectory); }
            // Assigning null or an empty string removes the process variable, so a config file
            // value becomes visible again on the next read.
            set { SetApiSettingValue(CAApiSettings.ImplementationDirectory, value); }
        }

        /// <summary>
        /// Gets or sets the product id to use for analytics.
        /// </summary>
        /// <remarks>
        /// Returns -1 if the setting is missing or is not a valid integer.
        /// </remarks>
        public static int ProductId
        {
            // Zero is a valid parsed value and is returned as is; only a missing or non-integer
            // value yields -1, for example "12a" gives -1.
            get { return GetApiSettingValueInt(CAApiSettings.ProductId, -1); }
            // Stored in invariant culture so the getter can parse it back regardless of the
            // current thread culture.
            set { SetApiSettingValueInt(CAApiSettings.ProductId, value); }
        }

        /// <summary>
        /// Gets or sets the ProductBeCommunitiesUrlBuddi to use in communities links.
        /// </summary>
        public static string ProductBeCommunitiesUrlBuddi
        {
            get { return GetApiSettingValue(CAApiSettings.ProductBeCommunitiesUrlBuddi); }
            set { SetApiSettingValue(CAApiSettings.ProductBeCommunitiesUrlBuddi, value); }
        }

        /// <summary>
        /// Gets or sets the ProductGenerationName of the product.
        /// </summary>
        public static string ProductGenerationName
        {
            get { return GetApiSettingValue(CAApiSettings.ProductGenerationName); }
            set { SetApiSettingValue(CAApiSettings.ProductGenerationName, value); }
        }

        /// <summary>
        /// Gets or sets the ProductYoutubeChannelName to use in youtube links.
        /// </summary>
        public static string ProductYoutubeChannelName
        {
            get { return GetApiSettingValue(CAApiSettings.ProductYoutubeChannelName); }
            set { SetApiSettingValue(CAApiSettings.ProductYoutubeChannelName, value); }
        }

        /// <summary>
        /// Gets or sets the UI culture to be used by the CONNECTAdvisor user interface.
        /// </summary>
        /// <remarks>
        /// This value should be a culture name such as "en-US" or "zh-CN".
        /// </remarks>
        public static string UICultureInfo
        {
            // The value is passed through as a string and is not checked against known culture
            // names here.
            get { return GetApiSettingValue(CAApiSettings.UICultureInfo); }
            set { SetApiSettingValue(CAApiSettings.UICultureInfo, value); }
        }

        /// <summary>
        /// Gets or sets the release label used by the CONNECTAdvisor product settings.
        /// </summary>
        public static string ReleaseLabel
        {
            get { return GetApiSettingValue(CAApiSettings.ReleaseLabel); }
            set { SetApiSettingValue(CAApiSettings.ReleaseLabel, value); }
        }

        /// <summary>
        /// Gets or sets the product documentation directory.
        /// </summary>
        public static string ProductDocumentationDirectory
        {
            get { return GetApiSettingValue(CAApiSettings.ProductDocumentationDirectory); }
            set { SetApiSettingValue(CAApiSettings.ProductDocumentationDirectory, value); }
        }

        /// <summary>
        /// Gets or sets the parent window handle for UI windows created by the CONNECTAdvisor user interface.
        /// It can be left at 0 (the default) to indicate a detached window is required.
        /// </summary>
        public static IntPtr ParentWindowHandle { get; set; }

        /// <summary>
        /// Creates a CAApi. The factory type is linked on first use.
        /// </summary>
        /// <returns>
        /// A new CAApi, or null if an error occurred.
        /// </returns>
        /// <remarks>
        /// This is done by calling the class CAApiFactory in the ApiFactory assembly, which is invoked through reflection.
        /// </remarks>
        public static ICAApi CreateApi()
        {
            // Every failure, including a missing directory, missing assembly, missing method or a
            // wrong return type, is swallowed, so callers must check for null rather than catch.
            try
            {
                // Use reflection to call the static method, since we don't know it at link time.
                MethodInfo factoryMethod = GetFactoryType().GetMethod("CreateApi");
                // Static method, hence the null target; a factory method with parameters would
                // make Invoke throw and this returns null.
                object api = factoryMethod.Invoke(null, null);

                // The cast requires the loaded assembly to implement this same ICAApi type; an
                // interface loaded from a different copy of this assembly fails the cast.
                return (ICAApi)api;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a value of a CONNECTAdvisor api setting by name, from an environment variable or application settings file.
        /// </summary>
        /// <param name="name">Setting name.</param>
        /// <returns>
        /// The value of the api setting, or null if not found.
        /// </returns>
        /// <remarks>
        /// The environment variable takes precedence; if it is missing or empty, the application settings are used.
        /// </remarks>
        public static string GetApiSettingValue(string name)
        {
            // Any exception, such as a malformed config file, is reported as a missing setting
            // instead of propagating.
            try
            {
                // First, try to read environment variable.
                string settingValue = Environment.GetEnvironmentVariable(name);

                // An empty environment variable does not hide a config value; the config file is
                // consulted instead.
                if (!string.IsNullOrEmpty(settingValue))
                {
                    return settingValue;
                }

                // Try to read from application settings.
                NameValueCollection applicationSettings = ConfigurationManager.AppSettings;
                // Returns null when the key is absent from appSettings.
                return applicationSettings[name];
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the value of a CONNECTAdvisor api setting by name, in the environment variable.
        /// </summary>
        /// <param name="name">Setting name.</param>
        /// <param name="value">Setting value.
        /// <para/>
        /// <c>null</c> or an empty string removes the setting.
        /// </param>
        public static void SetApiSettingValue(string name, string value)
        {
            // Only the current process and child processes started afterwards see this; the config
            // file is never written.
            Environment.SetEnvironmentVariable(name, value, EnvironmentVariableTarget.Process);
        }

        /// <summary>
        /// Gets an api settings variable as an integer.
        /// </summary>
        /// <param name="name">Name of a CONNECTAdvisor api setting.</param>
        /// <param name="defaultValue">Value to return if the variable does not exist, or the value is not a valid integer.</param>
        /// <returns>The variable's value interpreted as an integer, or the specified default value.</returns>
        private static int GetApiSettingValueInt(string name, int defaultValue)
        {
            string value = GetApiSettingValue(name);

            if (string.IsNullOrEmpty(value))
                return defaultValue;

            int result;

            // Invariant culture with NumberStyles.Integer accepts surrounding whitespace and a
            // leading sign, but no thousands separators.
            if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return defaultValue;

            return result;
        }

        /// <summary>
        /// Sets an api settings variable from an integer.
        /// </summary>
        /// <param name="name">Name of a CONNECTAdvisor api setting.</param>
        /// <param name="value">Value to set, as an integer.</param>
        private static void SetApiSettingValueInt(string name, int value)
        {
            string stringValue = value.ToString(CultureInfo.InvariantCulture);

            SetApiSettingValue(name, stringValue);
        }

        /// <summary>
        /// Gets the type of the CAApiFactory class from the ApiFactory assembly
        /// </summary>
        /// <returns>The type of the CAApiFactory from the ApiFactory assembly</returns>
        private static Type GetFactoryType()
        {
            // The type is cached only after a successful load, so a failed attempt is retried on
            // the next CreateApi call. The check is not synchronized, so concurrent first calls
            // may each load the assembly.
            if (s_factoryType == null)
            {
                string factoryDirectory = null;
                string implementationDirectory = ImplementationDirectory;

                // An absolute path, or a relative path that exists from the current working
                // directory, is used directly.
                if (!string.IsNullOrEmpty(implementationDirectory) && Directory.Exists(implementationDirectory))
                {
                    factoryDirectory = implementationDirectory;
                }
                else
                {
                    string executingAssemblyDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // A relative path that is missing from the working directory is retried
                    // relative to this assembly's folder, e.g. "impl" becomes "<assembly
                    // folder>\impl".
                    if (!string.IsNullOrEmpty(implementationDirectory))
                    {
                        factoryDirectory = Path.Combine(executingAssemblyDirectory, implementationDirectory);

                        if (!Directory.Exists(factoryDirectory))
                        {
                            // Caught by CreateApi, which turns it into a null result.
                            throw new ArgumentException(string.Format("Implementation directory '{0}' does not exist", implementationDirectory));
                        }
                    }
                    else
                    {
                        factoryDirectory = executingAssemblyDirectory;
                    }
                }

                string factoryAssemblyPath = Path.Combine(factoryDirectory, "Bentley.Connect.Advisor.ApiFactory.dll");
                if (!File.Exists(factoryAssemblyPath))
                {
                    throw new ArgumentException(string.Format("Assembly '{0}' does not exist", factoryAssemblyPath));
                }

                // LoadFrom binds the factory and its dependencies in the load-from context, so
                // they resolve from the factory's folder.
                Assembly factoryAssembly = Assembly.LoadFrom(factoryAssemblyPath);
                s_factoryType = factoryAssembly.GetType("Bentley.Connect.Advisor.ApiFactory.CAApiFactory", throwOnError: true);
            }

            return s_factoryType;
        }
    }
}
