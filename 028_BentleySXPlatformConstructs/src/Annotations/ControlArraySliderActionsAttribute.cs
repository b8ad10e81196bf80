using Bentley.SXPlatform.Constructs.ControlArray;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies action to be performed with the Source Object.
    /// Required for use of Slider in Workspace.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderActionsAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySliderActionsAttribute" /> class.
        /// </summary>
        public ControlArraySliderActionsAttribute() { }
    }
}
