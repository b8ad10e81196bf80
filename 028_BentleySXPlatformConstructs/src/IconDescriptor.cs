using System;

namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// Defines Icon 
    /// </summary>
    public struct IconDescriptor
    {
        /// <summary>
        /// Creates an instance of IconDescriptor type
        /// </summary>
        /// <param name="resourceUriID">Resource dictionary identifier, by default it has to belong to the application. The external resource has to be previously registered within the toolbar structure.</param>
        /// <param name="iconName">Icon name</param>
        public IconDescriptor(string resourceUriID, string iconName) : this(resourceUriID, iconName, IconSize.Large)
        {
        }
        /// <summary>
        /// Creates an instance of IconDescriptor type
        /// </summary>
        /// <param name="resourceUriID">Resource dictionary identifier, by default it has to belong to the application. The external resource has to be previously registered within the toolbar structure.</param>
        /// <param name="iconName">Icon name</param>
        /// <param name="iconSize">Icon size</param>
        public IconDescriptor(string resourceUriID, string iconName, IconSize iconSize):this()
        {
            // The chained this() call sets every auto-property to its default first, which a
            // struct constructor needs before it may assign the properties.
            ResourceUriID = resourceUriID;
            IconName = iconName;
            IconSize = iconSize;
        }
        
        /// <summary>
        /// Resource URI ID
        /// </summary>
        public string ResourceUriID { get; private set; }
        /// <summary>
        /// Icon name
        /// </summary>
        public string IconName { get; private set; }

        /// <summary>
        /// Icon size
        /// </summary>
        public IconSize IconSize { get; private set; }

        /// <summary>
        /// Icon validity: IconName can not be null
        /// </summary>
        public bool IsValid
        {
            // A default IconDescriptor has a null IconName and is therefore invalid;
            // whitespace-only names count as invalid too.
            get { return !String.IsNullOrWhiteSpace(IconName); }
        }
    }
}
