using System;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the interface for the component that manage the Model Joint data
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ModelJointAttribute : Attribute
    {
        /// <summary>
        /// Returns the string contained in the resource if it exists, or an empty string if the CaptionResourceID is null or empty
        /// or does not exist as property of the resource
        /// </summary>
        private static string GetResourceString(string CaptionResourceID, Type Resource)
        {
            // A null or empty ID returns an empty string without touching Resource, so Resource
            // may then be null.
            if (String.IsNullOrEmpty(CaptionResourceID))
                return String.Empty;
            // With a non-empty ID, a null Resource throws here. A property that exists but returns
            // null throws NullReferenceException on ToString below.
            PropertyInfo pInfo = Resource.GetProperty(CaptionResourceID);
            if (pInfo == null)
                return String.Empty;
            // The static resource property is read at attribute construction, so the text follows
            // the UI culture that is current when the attribute is queried.
            return pInfo.GetValue(Resource, null).ToString();
        }

        public ModelJointAttribute(string Name, string Acronym)
        {
            this.Name = Name;
            this.Acronym = Acronym;
        }

        /// <summary>
        /// Name and Acronym are looked up independently; a missing key gives an empty string
        /// instead of failing.
        /// </summary>
        public ModelJointAttribute(string NameResourceID, string AcronymResourceID, Type Resource)
            : this(GetResourceString(NameResourceID, Resource), GetResourceString(AcronymResourceID, Resource))
        {
        }

        /// <summary>
        /// Identifying the interface for the component that manage the model joint data
        /// </summary>
        public string Acronym { get; set; }

        /// <summary>
        /// Identifying the interface for the component that manage the model joint data
        /// </summary>
        public string Name { get; set; }

    }
}
