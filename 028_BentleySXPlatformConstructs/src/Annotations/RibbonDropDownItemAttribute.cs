/*
 * Holds the caption and hint for a method marked as a ribbon drop-down item, plus an optional
 * command name. The text is either given directly or looked up from a resource type.
 */
using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
  public class RibbonDropDownItemAttribute : Attribute
  {
    string m_caption;
    string m_hint;
    public RibbonDropDownItemAttribute(string caption, string hint)
    {
      m_caption = caption;
      m_hint = hint;
    }

    /// <summary>
    /// Both keys are resolved through resourceType.ResourceString before the chained constructor
    /// stores them, so the properties always return the looked-up text.
    /// </summary>
    public RibbonDropDownItemAttribute(string captionID, string hintID, Type resourceType) :
        this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID)) { }

    public string Caption { get { return m_caption; } }
    public string Hint { get { return m_hint; } }

    public string CommandName { get; set; }
  }
}
