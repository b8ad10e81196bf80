using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies the PlayingMode of the Slider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderPlayingModeAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySliderPlayingModeAttribute" /> class.
        /// </summary>
        public ControlArraySliderPlayingModeAttribute() { }
    }
}
