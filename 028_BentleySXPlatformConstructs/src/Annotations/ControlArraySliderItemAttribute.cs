using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies calculation action of the Slider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArraySliderItemAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySliderItemAttribute" /> class.
        /// </summary>
        public ControlArraySliderItemAttribute() { }

        /// <summary>
        /// A name of the command that is activated if the Slider is clicked.
        /// </summary>
        public string CommandName { get; set; }
    }
}
