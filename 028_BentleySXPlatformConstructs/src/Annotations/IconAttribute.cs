using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// The attribute is used for assign an icon name for a button or menu in the ribbon.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class IconAttribute : Attribute
    {
        /// <summary>
        /// Both names are fixed at construction; IconSize is the only settable member and defaults
        /// to the enum's zero value.
        /// </summary>
        private readonly String m_resourceDictionaryID, m_iconName;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resourceDictionaryID">KeyName of ResourceDictionary</param>
        /// <param name="iconName">Name of Icon Image</param>
        public IconAttribute(String resourceDictionaryID, String iconName)
        {
            m_resourceDictionaryID = resourceDictionaryID;
            m_iconName = iconName;
            
        }

        /// <summary>
        /// Name of the icon
        /// </summary>
        public string IconName { get { return m_iconName; } }

        /// <summary>
        /// Resource Dictionary ID
        /// </summary>
        public string ResourceDictionaryID { get { return m_resourceDictionaryID; } }

        /// <summary>
        /// Icon Size
        /// </summary>
        public IconSize IconSize { get; set; }
    }
}
