using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies frames per second of the Slider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderFramesPerSecondAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySliderFramesPerSecondAttribute" /> class.
        /// </summary>
        public ControlArraySliderFramesPerSecondAttribute() { }
    }
}
