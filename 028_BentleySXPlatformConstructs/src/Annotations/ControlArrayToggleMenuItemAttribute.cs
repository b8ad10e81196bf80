using Bentley.SXPlatform.Core;
using System;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies that the toggle has additional URL info.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayToggleMenuItemAttribute : Attribute
    {
        /// <summary>
        /// The caption is fixed at construction; ToggleItemListBuilder reads it into each
        /// ToggleMenuItem it creates.
        /// </summary>
        private readonly string m_caption;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArrayToggleMenuItemAttribute" /> class.
        /// </summary>
        /// <param name="caption">Caption/Title of the item.</param>
        public ControlArrayToggleMenuItemAttribute(string caption)
        {
            // Kept without validation, so a null caption becomes a null item caption.
            m_caption = caption;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArrayToggleMenuItemAttribute" /> class
        /// with the caption taken from resources.
        /// </summary>
        /// <param name="caption">Resource key of the caption.</param>
        /// <param name="resourceType">Type of the resource holding the caption.</param>
        public ControlArrayToggleMenuItemAttribute(string caption, Type resourceType)
            : this(TypeSystemExtension.ResourceString(resourceType, caption))
        {
        }

        /// <summary>
        /// Caption of the command
        /// </summary>
        public string Caption { get { return m_caption; } }
    }
}
