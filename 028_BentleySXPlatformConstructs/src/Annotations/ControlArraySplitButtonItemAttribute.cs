using Bentley.SXPlatform.Core;
using System;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies a method that performs a command related to toggle.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySplitButtonItemAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySplitButtonItemAttribute" /> class.
        /// </summary>
        /// <param name="caption">Name of the command.</param>
        /// <param name="hint">Applicability of the command.</param>
        public ControlArraySplitButtonItemAttribute(string caption, string hint)
        {
            // Both values are kept exactly as passed; the resource overload resolves its keys
            // first and then chains here.
            Caption = caption;
            // Hint has a private setter, so only a constructor can set it, while Caption and
            // CommandName stay settable from the attribute usage.
            Hint = hint;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySplitButtonItemAttribute" /> class
        /// with caption and hint taken from resources.
        /// </summary>
        /// <param name="captionID">Resource key of the caption.</param>
        /// <param name="hintID">Resource key of the hint.</param>
        /// <param name="resourceType">Type of the resource holding the texts.</param>
        public ControlArraySplitButtonItemAttribute(string captionID, string hintID, Type resourceType)
            : this(TypeSystemExtension.ResourceString(resourceType, captionID), TypeSystemExtension.ResourceString(resourceType, hintID))
        {
        }

        /// <summary>
        /// Caption of the command
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Hint of the command
        /// </summary>
        public string Hint { get; private set; }

        /// <summary>
        /// Name of the command
        /// </summary>
        public string CommandName { get; set; }
    }
}
