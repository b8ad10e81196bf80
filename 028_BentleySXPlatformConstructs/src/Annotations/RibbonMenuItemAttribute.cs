/*
 * Method attribute that holds a ribbon menu item's caption and hint, plus an optional CommandName
 * set as a named argument. The caption and hint are either passed directly or looked up by ID
 * through Core.TypeSystemExtension.ResourceString on a resource type. The lookup happens once,
 * when the attribute instance is constructed.
 */
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonMenuItemAttribute : Attribute
    {
        private readonly string m_caption;
        private readonly string m_hint;

        public RibbonMenuItemAttribute(string caption, string hint)
        {
            m_caption = caption;
            m_hint = hint;
        }

        public RibbonMenuItemAttribute(string captionID, string hintID, Type resourceType)
            :this(Core.TypeSystemExtension.ResourceString(resourceType, captionID), Core.TypeSystemExtension.ResourceString(resourceType, hintID))
        {
        }

        public string Caption
        {
            get { return m_caption; }
        }

        public string Hint
        {
            get { return m_hint; }
        }

        public string CommandName { get; set; }
    }
}
