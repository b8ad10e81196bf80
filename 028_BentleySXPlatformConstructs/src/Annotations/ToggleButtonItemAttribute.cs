/*
 * Marks a property as a toggle button with a caption, a hint, a command name and a width; caption
 * and hint text come as literals or through a resource lookup.
 */
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.Annotations
{
#pragma warning disable 1591
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class ToggleButtonItemAttribute : System.Attribute
    {
        /// <summary>
        /// ToggleButtonItemAttribute attribute constructor
        /// </summary>
        /// <param name="caption">Property caption</param>
        /// <param name="hint">Property hint</param>
        public ToggleButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }
        /// <summary>
        /// Looks up both identifiers through resourceType before the text constructor stores them.
        /// </summary>
        public ToggleButtonItemAttribute( string captionID, string hintID, System.Type resourceType )
            :this( resourceType.ResourceString( captionID ), resourceType.ResourceString( hintID ) ) {
        } 

        /// <summary>
        /// Caption has a public setter, so it can also be given as a named argument; Hint cannot.
        /// </summary>
        public string Caption { get; set; }
        public string Hint { get; private set; }

        public string CommandName { get; set; }
        public double Width { get; set; }
    }
#pragma warning restore 1591
}
