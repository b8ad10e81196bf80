/*
 * Declares two property attributes. The first is a checkbox marker that carries no data. The
 * second describes a checkable menu item with a caption, a hint and an optional CommandName. As
 * with the other ribbon attributes, the caption and hint are either passed directly or looked up
 * by ID through Core.TypeSystemExtension.ResourceString on the given resource type.
 */
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonCheckboxAttribute : Attribute
    {
        public RibbonCheckboxAttribute()
        {

        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonMenuItemCheckableAttribute : Attribute
    {
        private readonly string m_caption;
        private readonly string m_hint;

        public RibbonMenuItemCheckableAttribute(string caption, string hint)
        {
            m_caption = caption;
            m_hint = hint;
        }

        public RibbonMenuItemCheckableAttribute(string captionID, string hintID, Type resourceType)
            : this(Core.TypeSystemExtension.ResourceString(resourceType, captionID), Core.TypeSystemExtension.ResourceString(resourceType, hintID))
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

        public string CommandName { get; set;}

    }
}
