using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the Connection classes and their descriptions
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ConnectionAttribute : Attribute
    {
        /// <summary>
        /// Only one instance per class is allowed; all four values are fixed at construction.
        /// </summary>
        public ConnectionAttribute(string ClassName, string Acronym, string MainPageUrl,string FeatureID)
        {
            this.ClassName = ClassName;
            this.Acronym = Acronym;
            this.MainPageUrl = MainPageUrl;
            this.FeatureID = FeatureID;
        }

        /// <summary>
        /// Identify the class V1, V2, ...
        /// </summary>
        public string ClassName { get; private set; }

        /// <summary>
        /// Name to identify the connection in the user interface
        /// </summary>
        public string Acronym { get;private set; }

        /// <summary>
        /// Url for the main help page (htm file) of the component.
        /// </summary>
        public string MainPageUrl { get; private set; }

        /// <summary>
        /// Feature ID
        /// </summary>
        public string FeatureID { get; private set; }
    }
}
