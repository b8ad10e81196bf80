/*
 * Split item attribute for methods or properties. Its caption and hint are fixed at construction,
 * while CommandName and IsToggle are settable named arguments. The resource-based constructor
 * looks up both texts through Core.TypeSystemExtension.ResourceString before it delegates to the
 * plain constructor.
 */
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonSplitItemAttribute : Attribute
    {
        private string m_caption;
        private string m_hint;

        public RibbonSplitItemAttribute(string caption, string hint)
        {
            m_caption = caption;
            m_hint = hint;
        }

        public RibbonSplitItemAttribute(string captionID, string hintID, Type resourceType)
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

        public bool IsToggle { get; set; }
    }
}
