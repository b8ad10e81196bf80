using System;

namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// Locates an icon by assembly, resource and icon name; a default instance has a null IconName
    /// and so is not valid.
    /// </summary>
    public struct RibbonIconDescriptor
    {
        /// <summary>
        /// Defaults to the large icon size.
        /// </summary>
        public RibbonIconDescriptor(String AssemblyName, String ResourceName, String iconName)
            : this(AssemblyName, ResourceName, iconName, IconSize.Large)
        {
        }

        public RibbonIconDescriptor(String AssemblyName, String ResourceName, String iconName, IconSize iconSize)
            : this()
        {
            this.AssemblyName = AssemblyName;
            this.ResourceName = ResourceName;
            this.IconName = iconName;
            this.IconSize = iconSize;
        }

        /// <summary>
        /// Assembly name that contains the resource
        /// </summary>
        public String AssemblyName { get; private set; }

        /// <summary>
        /// Resource Name that contains icon
        /// </summary>
        public String ResourceName { get; private set; }

        /// <summary>
        /// Name of the icon
        /// </summary>
        public String IconName { get; private set; }

        /// <summary>
        /// The size of the icon
        /// </summary>
        public IconSize IconSize { get; private set; }

        /// <summary>
        /// True if the parameters are setted
        /// </summary>
        public Boolean IsValid { get { return !String.IsNullOrWhiteSpace(IconName); } }
    }
}
