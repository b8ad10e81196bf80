using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// This attribute exposes a method that is executed whenever the user selects the Structural Platform Button that is positioned on the very left side of the Ribbon
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonBackstageOpenAttribute : Attribute
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public RibbonBackstageOpenAttribute()
        {
        }
    }
}
