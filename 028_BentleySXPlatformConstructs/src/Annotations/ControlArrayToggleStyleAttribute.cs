using Bentley.SXPlatform.Constructs.ControlArray;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Applies to properties, at most once each, and carries the ToggleStyle chosen for that
    /// property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayToggleStyleAttribute : Attribute
    {
        /// <summary>
        /// Read-only, so a reflected attribute instance always reports the style it was declared
        /// with.
        /// </summary>
        private readonly ToggleStyle m_toggleStyle;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArrayToggleStyleAttribute" /> class.
        /// </summary>
        /// <param name="toggleStyle">Style of the toggle <seealso cref="Bentley.SXPlatform.Constructs.ControlArray.ToggleStyle" /> <para>Default
        /// property: <see cref="Bentley.SXPlatform.Constructs.ControlArray.ToggleStyle.Default" /></para></param>
        public ControlArrayToggleStyleAttribute(ToggleStyle toggleStyle)
        {
            m_toggleStyle = toggleStyle;
        }

        /// <summary>
        /// Gets the default property <seealso cref="Bentley.SXPlatform.Constructs.ControlArray.ToggleStyle" />
        /// </summary>
        public ToggleStyle ToggleStyle { get { return m_toggleStyle; } }
    }
}
