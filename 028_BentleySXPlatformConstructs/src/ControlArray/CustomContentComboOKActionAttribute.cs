using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Specifies method invoked by 'OK' button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CustomContentComboOKActionAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContentComboOKActionAttribute" /> class.
        /// </summary>
        public CustomContentComboOKActionAttribute() { }
    }
}
