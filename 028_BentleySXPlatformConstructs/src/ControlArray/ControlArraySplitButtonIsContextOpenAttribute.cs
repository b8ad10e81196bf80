using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Specifies toggle item which opens dropdown list when it is pressed. Only one toggle menu item can have this attribute. <para>Accessibility: public</para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySplitButtonIsContextOpenAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySplitButtonIsContextOpenAttribute" /> class.
        /// </summary>
        public ControlArraySplitButtonIsContextOpenAttribute() { }
    }
}
