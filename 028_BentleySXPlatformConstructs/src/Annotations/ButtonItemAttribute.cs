/*
 * Marks a method as a button (one per method) with a caption, a hint, a command name and a width;
 * caption and hint are given as text or as resource identifiers.
 */
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.Annotations
{
#pragma warning disable 1591
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    public class ButtonItemAttribute : System.Attribute
    {
        public ButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        /// <summary>
        /// Both identifiers are looked up through resourceType, and the text constructor stores the
        /// results.
        /// </summary>
        public ButtonItemAttribute(string captionID, string hintID, System.Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; private set; }
        public string Hint { get; private set; }

        public string CommandName { get; set; }
        public double Width { get; set; }
    }

#pragma warning restore 1591
}
