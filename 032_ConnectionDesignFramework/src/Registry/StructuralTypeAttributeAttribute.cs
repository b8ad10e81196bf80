using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the Caption for the user interface
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class StructuralTypeAttributeAttribute : Attribute
    {
        /// <summary>
        /// Returns the string contained in the resource if it exists, or an empty string if the StructuralTypeResourceID is null or empty
        /// or does not exist as property of the resource
        /// </summary>
        private static string GetString(string StructuralTypeResourceID, Type Resource)
        {
            // An empty ID yields an empty caption without touching Resource.
            if (String.IsNullOrEmpty(StructuralTypeResourceID))
                return String.Empty;
            System.Reflection.PropertyInfo pInfo = Resource.GetProperty(StructuralTypeResourceID);
            if (pInfo == null)
                return String.Empty;
            // Throws if Resource is null for a non-empty ID, or if the property's value is null.
            return pInfo.GetValue(Resource, null).ToString();
        }

        public StructuralTypeAttributeAttribute(string StructuralType)
        {
            this.StructuralType = StructuralType;
        }

        /// <summary>
        /// The resource text is resolved when the attribute is instantiated, so it uses the UI
        /// culture current at that moment.
        /// </summary>
        public StructuralTypeAttributeAttribute(string StructuralTypeResourceID, Type Resource)
            : this(GetString(StructuralTypeResourceID, Resource))
        {
        }

        public string StructuralType { get; private set; }
    }
}
