/*
 * Marks a property as an edit box with a caption, a hint, a command name and a width; caption and
 * hint come as literal text or as identifiers resolved through a resource type.
 */
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.Annotations
{
#pragma warning disable 1591
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class EditBoxItemAttribute : System.Attribute
    {
        /// <summary>
        /// EditBoxItemAttribute attribute constructor
        /// </summary>
        /// <param name="caption">Property caption</param>
        /// <param name="hint">Property hint</param>
        public EditBoxItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }
        /// <summary>
        /// The text found for each identifier, not the identifier itself, ends up in Caption and
        /// Hint.
        /// </summary>
        public EditBoxItemAttribute(string captionID, string hintID, System.Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Hint { get; private set; }
        public string Caption { get; private set; }

        /// <summary>
        /// CommandName and Width have public setters, so they are given as named arguments; if left
        /// unset they stay null and 0.
        /// </summary>
        public string CommandName { get; set; }
        public double Width { get; set; }
    }
#pragma warning restore 1591
}
