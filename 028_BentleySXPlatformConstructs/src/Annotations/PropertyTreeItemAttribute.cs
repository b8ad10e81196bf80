/*
 * Defines attributes for property tree items: two empty markers for properties, a help attribute
 * holding a file name, and a group attribute for methods with caption and hint text.
 */
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.Annotations
{
#pragma warning disable 1591
    /// <summary>
    /// Carries no data; only its presence on a property matters.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeIsVisibleAttribute : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeReadOnlyAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Can be placed on methods and on properties, but only once on each member.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeItemHelpAttribute : System.Attribute
    {
        public PropertyTreeItemHelpAttribute( string fileName )
        {
            FileName = fileName;
        }
        public string FileName { get; private set; }
    }

    /// <summary>
    /// Unlike the markers above, this applies only to methods.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeItemGroupAttribute : System.Attribute
    {
        public PropertyTreeItemGroupAttribute( string caption, string hint )
        {
            Caption = caption;
            Hint = hint;
        }
        /// <summary>
        /// Resolves captionID and hintID through resourceType and stores the resulting text, not
        /// the identifiers.
        /// </summary>
        public PropertyTreeItemGroupAttribute( string captionID, string hintID, System.Type resourceType )
            :this( resourceType.ResourceString( captionID ), resourceType.ResourceString( hintID ) ) {
        }
        public string Caption { get; private set; }
        public string Hint { get; private set; }
    }
#pragma warning restore 1591
}
