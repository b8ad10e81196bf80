using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies maximal value of the Slider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderMaxValueAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySliderMaxValueAttribute" /> class.
        /// </summary>
        public ControlArraySliderMaxValueAttribute() { }
    }
}
