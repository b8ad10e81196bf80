/*
 * Method attribute, at most one per method, that holds a group ID and a hint text. The
 * three-argument constructor looks up the hint through Core.TypeSystemExtension.ResourceString,
 * using a resource type and a key, before it stores the hint.
 */
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonLaunchDialogAttribute:Attribute
    {
        private readonly int m_groupID;
        private readonly string m_hint;

        public RibbonLaunchDialogAttribute(int groupID, string hintID, Type resourceType)
            : this(groupID, Core.TypeSystemExtension.ResourceString(resourceType, hintID))
        {
        }

        public RibbonLaunchDialogAttribute(int groupID, string hint)
        {
            m_groupID = groupID;
            m_hint = hint;
        }

        public int GroupID { get { return m_groupID; } }
        public string Hint { get { return m_hint; } }
    }
}
