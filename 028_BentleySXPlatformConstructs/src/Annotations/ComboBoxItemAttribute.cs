/*
 * Defines two property attributes: one describes a combo box with a caption, a hint, a command
 * name and a width, and the other is a bare marker with no data.
 */
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.Annotations
{
#pragma warning disable 1591
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class ComboBoxItemAttribute : System.Attribute
    {
        /// <summary>
        /// ComboBoxIte attribute constructor
        /// </summary>
        /// <param name="Caption">Property caption</param>
        /// <param name="hint">Property hint</param>
        public ComboBoxItemAttribute(string Caption, string hint)
        {
            // The parameter hides the property name, so "this." is needed; without it the
            // parameter would be assigned to itself and Caption would stay null.
            this.Caption = Caption;
            Hint = hint;
        }
        /// <summary>
        /// Looks up both identifiers through resourceType, then passes the text to the caption/hint
        /// constructor.
        /// </summary>
        public ComboBoxItemAttribute(string CaptionID, string hintID, System.Type resourceType)
            : this(resourceType.ResourceString(CaptionID), resourceType.ResourceString(hintID))
        {
        }
        public string Caption { get; private set; }
        public string Hint { get; private set; }

        public string CommandName { get; set; }
        public double Width { get; set; }  
    }

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class ComboBoxListAttribute : System.Attribute
    {
        public ComboBoxListAttribute()
        {
        }
    }
#pragma warning restore 1591
}
